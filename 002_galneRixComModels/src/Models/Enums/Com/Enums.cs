/*
 * Groups the shared model enumerations as nested types of one class, together with a helper that
 * turns an enum value into a display label. GetDisplayName uses reflection to find the member
 * whose name matches the value's ToString, and returns that member's DisplayAttribute name or, if
 * it has none, the member name itself.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace galneRix.Com.Models.Enums.Com
{
    public class Enums
    {
        /// <summary>
        /// The generic constraints also admit types such as int, so the IsEnum check is what
        /// rejects non-enum arguments at run time. A value with no named member, such as
        /// (Breadcrumb)5, formats as "5", so GetMember finds nothing and First throws.
        /// </summary>
        public static string GetDisplayName<T>(T enumValue) where T : IComparable, IFormattable, IConvertible
        {
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException("Argument must be of type Enum");
            }

            var displayAttribute = enumValue.GetType().GetMember(enumValue.ToString()).First()
                .GetCustomAttribute<DisplayAttribute>();

            // Only DisplayAttribute is read. Breadcrumb.ServiceSearch yields "Ricerca Servizi",
            // while ApplicationType.CallCenter, which carries a Description attribute instead,
            // yields "CallCenter".
            return displayAttribute?.GetName() ?? enumValue.ToString();
        }

        public enum ApplicationType
        {
            BackOffice = 1,
            ReservedArea = 2,
            [Description("CALL CENTER")]
            CallCenter = 3,
            AppMobile = 4,
            Agents = 5,
            WizardEE = 6,
            WizardGas = 7,
            Navision = 8,
            AppBper = 9,
            [Description("MY GATE")]
            MyGate = 10,
            SitoWeb = 11,
            SitoWebGei = 12,
            AreaSelf = 13,
            iPrint = 14,
            GoogleHome = 15,
            Alexa = 16,
            [Description("RETE INDIRETTA")]
            ReteIndiretta = 17,
            AppMobileAndroid = 18,
            AppMobileIos = 19,
            CreditCollectionCommunicator = 20,
            DispositivoFea = 21,
            SelfWeb = 22,
            ContrattiWeb = 23
        }

        public enum Breadcrumb
        {
            [Display(Name = "Home")]
            Home = 0,
            [Display(Name = "Ricerca Servizi")]
            ServiceSearch = 1,
        }

        public enum ConsumptionAggregationTypeEnum
        {
            Hour,
            Day,
            Month
        }

        /// <summary>
        /// Values are not in declaration order; sorted by number they run Info, FatalError,
        /// NonFatalError, Warning, Success.
        /// </summary>
        public enum LogLevelType
        {
            Info = 0,
            Success = 100,
            Warning = 80,
            NonFatalError = 50,
            FatalError = 10
        }

        public enum OperationTypeEnum
        {
            Insert = 1,
            Update = 2,
            Copy = 3
        }
        public enum PermissionRenderTypeEnum
        {
            Boolean = 1,
            List = 2,
            FreeText = 3
        }

        public enum SaveDestinationEnum
        {
            ContractDraft = 0,
            ERP = 1,
            ContractDraftAndERP = 2,
            OldMyGateDB = 3,
            None = 100
        }

        /// <summary>
        /// Members take implicit values 0 to 13 by position, so inserting one before the end
        /// renumbers every later member.
        /// </summary>
        public enum SharePointFileType
        {
            SiteInspectionSigned,
            SiteInspectionConfigurator,
            InspectionEnea,
            ContractSigned,
            ContractDelegation,
            ContractAffidavit,
            ContractConsent,
            ContractAde,
            ContractIdentityDocument,
            ContractConfigurator,
            InstallationConformity,
            AccountingDocumentService,
            InspectionDocumentQuote,
            InspectionQuote
        }

        public enum TenantEnum
        {
            Lorlevex = 1
        }
    }
}
