/*
 * Four private loader classes, one per template type, each with a LoadDataTemplate method that
 * creates a new instance of its template. Each class also carries a parentValues array and a root
 * reference to the page, which are not read by the code here.
 */
using APP_LORLEVEX_3.DataTemplates;

namespace APP_LORLEVEX_3.Views;

public partial class LettureConsumiElencoPage
{
    // Creano il contenuto dei DataTemplate che InitializeComponent mette nelle risorse della pagina.

    private sealed class FornitureDataTemplateLoader
    {
        internal object[] parentValues;
        internal LettureConsumiElencoPage root;

        /// <summary>
        /// A fresh instance on every call, so each realized item gets its own view rather than a
        /// shared one.
        /// </summary>
        internal object LoadDataTemplate() => new FornitureDataTemplate();
    }

    private sealed class ChipDataTemplateLoader
    {
        internal object[] parentValues;
        internal LettureConsumiElencoPage root;

        internal object LoadDataTemplate() => new ChipDataTemplate();
    }

    private sealed class LetturaConsumoDataTemplateLoader
    {
        internal object[] parentValues;
        internal LettureConsumiElencoPage root;

        internal object LoadDataTemplate() => new LetturaConsumoDataTemplate();
    }

    private sealed class LoadMoreButtonDataTemplateLoader
    {
        internal object[] parentValues;
        internal LettureConsumiElencoPage root;

        internal object LoadDataTemplate() => new LoadMoreButtonDataTemplate();
    }
}
