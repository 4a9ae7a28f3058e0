// Stand-in for Microsoft.Maui.Hosting, Microsoft.Maui.Handlers and the Android MauiApplication (.NET MAUI),
// written from the app's calls. MauiAppBuilder is Microsoft.Extensions.DependencyInjection; the Use…/Configure…
// calls are recorded (fonts, handler mappings, renderers): nothing is drawn.
//
// The phone's start is MauiApplication.OnCreate(): CreateMauiApp(), then MauiApplication.Current and Services are
// set, the Application type given to UseMauiApp<TApp>() is made through the service provider (as MAUI does)
// and becomes Application.Current. All of it runs on the UI context (Dispatching.cs).
using Android.Runtime;
using AndroidX.AppCompat.Widget;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
    public abstract class MauiApplication
    {
        /// <summary>
        /// The handle and ownership are dropped, and this class has no Android Application base;
        /// MAUI's MauiApplication passes both to its Java-bound base class.
        /// </summary>
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership) { }

        public static MauiApplication Current { get; private set; }
        public IServiceProvider Services { get; protected set; }
        public Application Application { get; private set; }

        protected abstract MauiApp CreateMauiApp();

        public virtual void OnCreate() => UiContext.Run(() =>
        {
            VersionTracking.Start();
            var app = CreateMauiApp();
            Current = this;
            Services = app.Services;
            if (app.ApplicationType == null) throw new InvalidOperationException("UseMauiApp<TApp>() was not called.");
            Application = (Application)ActivatorUtilities.GetServiceOrCreateInstance(Services, app.ApplicationType);
            Application.Current = Application;
        });
    }
}

namespace Microsoft.Maui.Hosting
{
    public sealed class MauiApp : IDisposable
    {
        internal MauiApp(IServiceProvider services, Type applicationType)
        {
            Services = services;
            ApplicationType = applicationType;
        }

        public IServiceProvider Services { get; }
        internal Type ApplicationType { get; }

        /// <summary>
        /// useDefaults is ignored in this stub, so the builder always starts with logging only,
        /// while in MAUI this flag decides whether the default services and handlers are
        /// registered.
        /// </summary>
        public static MauiAppBuilder CreateBuilder(bool useDefaults = true) => new();

        public void Dispose() => (Services as IDisposable)?.Dispose();
    }

    public sealed class MauiAppBuilder
    {
        internal MauiAppBuilder()
        {
            Services.AddLogging();
            Logging = new LoggingBuilder(Services);
        }

        public IServiceCollection Services { get; } = new ServiceCollection();
        public ILoggingBuilder Logging { get; }

        internal Type ApplicationType { get; set; }

        // What MauiProgram configured, by name (UseMauiMaps, UseSkiaSharp, fonts, handler mappings, ...).
        internal List<string> Configured { get; } = new();

        public MauiApp Build() => new(Services.BuildServiceProvider(), ApplicationType);

        sealed class LoggingBuilder : ILoggingBuilder
        {
            public LoggingBuilder(IServiceCollection services) => Services = services;
            public IServiceCollection Services { get; }
        }
    }

    public interface IFontCollection
    {
        IFontCollection AddFont(string filename, string alias = null);
    }

    public interface IMauiHandlersCollection
    {
        IMauiHandlersCollection AddHandler(Type viewType, Type handlerType);
    }

    public static class MauiAppBuilderExtensions
    {
        /// <summary>
        /// The delegate runs at once against a recorder, so fonts and handlers are only noted by
        /// name and never registered, unlike MAUI, where added fonts become usable by alias and
        /// handlers are used for their views.
        /// </summary>
        public static MauiAppBuilder ConfigureFonts(this MauiAppBuilder builder, Action<IFontCollection> configureDelegate)
        {
            configureDelegate?.Invoke(new Recorder(builder));
            return builder;
        }

        public static MauiAppBuilder ConfigureMauiHandlers(this MauiAppBuilder builder, Action<IMauiHandlersCollection> configureDelegate)
        {
            configureDelegate?.Invoke(new Recorder(builder));
            return builder;
        }

        internal static MauiAppBuilder Record(this MauiAppBuilder builder, string what)
        {
            builder.Configured.Add(what);
            return builder;
        }

        sealed class Recorder : IFontCollection, IMauiHandlersCollection
        {
            readonly MauiAppBuilder builder;
            public Recorder(MauiAppBuilder builder) => this.builder = builder;

            public IFontCollection AddFont(string filename, string alias = null)
            {
                builder.Record($"Font {filename} {alias}");
                return this;
            }

            public IMauiHandlersCollection AddHandler(Type viewType, Type handlerType)
            {
                builder.Record($"Handler {viewType.Name} {handlerType.Name}");
                return this;
            }
        }
    }
}

namespace Microsoft.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiApp<TApp>(this MauiAppBuilder builder) where TApp : Application
        {
            builder.ApplicationType = typeof(TApp);
            builder.Services.AddSingleton<TApp>();
            return builder.Record("UseMauiApp " + typeof(TApp).Name);
        }

        /// <summary>
        /// Only the name is recorded here, while MAUI's UseMauiMaps registers the map handlers.
        /// </summary>
        public static MauiAppBuilder UseMauiMaps(this MauiAppBuilder builder) => builder.Record(nameof(UseMauiMaps));
    }
}

namespace Microsoft.Maui.Controls.Compatibility.Hosting
{
    public static class MauiHandlersCollectionExtensions
    {
        public static IMauiHandlersCollection AddCompatibilityRenderer(this IMauiHandlersCollection handlers, Type controlType, Type rendererType)
            => handlers.AddHandler(controlType, rendererType);
    }
}

namespace Microsoft.Maui.Handlers
{
    // Property mappers: what the app appends is recorded by key; no platform view is made here.
    public class PropertyMapper<TVirtualView, TViewHandler>
    {
        public Dictionary<string, Action<TViewHandler, TVirtualView>> Mappings { get; } = new();
        /// <summary>
        /// A second append for the same key replaces the first here, and nothing calls these
        /// actions; MAUI's AppendToMapping runs the new action after any existing one when the
        /// handler maps that property.
        /// </summary>
        public void AppendToMapping(string key, Action<TViewHandler, TVirtualView> method) => Mappings[key] = method;
    }

    public interface IEntryHandler
    {
        AppCompatEditText PlatformView { get; }
    }

    public interface IEditorHandler
    {
        AppCompatEditText PlatformView { get; }
    }

    public static class EntryHandler
    {
        public static PropertyMapper<IEntry, IEntryHandler> Mapper { get; } = new();
    }

    public static class EditorHandler
    {
        public static PropertyMapper<IEditor, IEditorHandler> Mapper { get; } = new();
    }
}

namespace Microsoft.Maui
{
    public interface IEntry : IView { }
    public interface IEditor : IView { }
}

namespace Microsoft.Maui.Platform
{
    public static class ColorExtensions
    {
        public static Android.Graphics.Color ToPlatform(this Microsoft.Maui.Graphics.Color color)
        {
            color.ToRgba(out var r, out var g, out var b, out var a);
            return new Android.Graphics.Color(r, g, b, a);
        }
    }
}
