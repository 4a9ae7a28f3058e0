/*
 * Holds the enumerations of the print-lot model as nested types of one static class, plus one
 * method that maps a lot's type to the type of its lot file. Many members carry a Description
 * attribute from System.ComponentModel, and that text can differ from the member name. Every
 * numeric value is written out, and these numbers matter when values are stored or cast. The same
 * name can stand for different numbers in different enums, so a plain cast between two of them
 * does not carry the meaning across.
 */
using System.ComponentModel;

namespace galneRix.Com.Models.Enums.iPrint
{
    public static class iPrintEnums
    {
        /// <summary>
        /// Collapses the ten lot types into the coarser file types by name, not by number. For
        /// example, BOLLGAS (1) becomes BOLL (2), and GROSS (8) becomes GROSS (1).
        /// </summary>
        public static iPrintEnums.LotFileTypeEnum LotTypeToLotFileType(iPrintEnums.LotTypeEnum lotTypeId)
        {
            switch (lotTypeId)
            {
                case iPrintEnums.LotTypeEnum.GROSS: { return iPrintEnums.LotFileTypeEnum.GROSS; }
                case iPrintEnums.LotTypeEnum.STOSBF: { return iPrintEnums.LotFileTypeEnum.SBF; }
                case iPrintEnums.LotTypeEnum.SOLL: { return iPrintEnums.LotFileTypeEnum.SOLL; }
                // Both renewal variants share one file type, just as the three bill variants on
                // the next case do.
                case iPrintEnums.LotTypeEnum.RINNEE: case LotTypeEnum.RINNGAS: { return iPrintEnums.LotFileTypeEnum.RINN; }

                case iPrintEnums.LotTypeEnum.BOLLEE: case LotTypeEnum.BOLLGAS: case LotTypeEnum.BOLLH20: { return iPrintEnums.LotFileTypeEnum.BOLL; }

                case iPrintEnums.LotTypeEnum.Generic: { return iPrintEnums.LotFileTypeEnum.Generic; }
                // MULTI has no file type of its own and shares Generic with the generic lot type.
                case iPrintEnums.LotTypeEnum.MULTI: { return iPrintEnums.LotFileTypeEnum.Generic; }

                // Reached by LotTypeEnum.Undefined and by any integer cast to LotTypeEnum that
                // names no member, such as 11. No exception is thrown in that case.
                default: { return iPrintEnums.LotFileTypeEnum.Undefined; }
            }

        }
        /// <summary>
        /// The numbering here differs from LotTypeEnum, so casting a lot type straight to this enum
        /// gives a wrong or unnamed file type. LotTypeToLotFileType performs the conversion by name
        /// instead.
        /// </summary>
        public enum LotFileTypeEnum
        {

            [Description("Undefined")]
            Undefined = 0,
            [Description("Wholesalers")]
            GROSS = 1,
            [Description("Generic Bill")]
            BOLL = 2,
            [Description("SBF starling")]
            SBF = 3,
            [Description("Reminder")]
            SOLL = 4,
            [Description("Renewal")]
            RINN = 5,
            [Description("Generic Lot type")]
            Generic = 6,
        }
        public enum UserTypeEnum
        {
            Undefined = 0,
            SystemUser = 1,
            WebUser = 2,
            SystemSuperUser = 3
        }
        public enum LotStatusEnum
        {
            Undefined = 0,
            InPreparation = 1,
            Ready = 2,
            Cancelled = 3,
            InError = 4,
            PrintingPdfSpool = 5,
            Closed = 6,
        }
        /// <summary>
        /// Every member except Undefined has an explicit case in LotTypeToLotFileType. A member
        /// added here without a matching case there falls to the default and maps to Undefined.
        /// </summary>
        public enum LotTypeEnum
        {
            [Description("Undefined")]
            Undefined = 0,
            [Description("Gas Bill")]
            BOLLGAS = 1,
            [Description("EE bill")]
            BOLLEE = 2,
            [Description("Reminder")]
            SOLL = 3,
            [Description("Gas renewal")]
            RINNGAS = 4,
            [Description("EE renewal")]
            RINNEE = 5,
            [Description("SBF starling")]
            STOSBF = 6,
            [Description("Water bill")]
            BOLLH20 = 7,
            [Description("Wholesalers")]
            GROSS = 8,
            [Description("Generic Lot type")]
            Generic = 9,
            [Description("EE/Gas Multisite")]
            MULTI = 10,
        }

        public enum SubLotStatusEnum
        {
            Undefined = 0,
            ToBeProcessed = 1,
            Printing = 2,
            Processed = 3,
            InError = 4,
        }
        public enum DeliveryRequestResponseEnum
        {
            None = -1,
            /// <summary>
            /// These are arithmetic expressions: Validating evaluates to -999 and Validated to
            /// -1000. Both therefore sit below None (-1), while Managed is 0 and the remaining
            /// codes count up from 1.
            /// </summary>
            Validating = 0 - 999,
            Validated = 0 - 1000,
            Managed = 0,
            InputNotFound = 1,
            CorruptInput = 2,
            BadInput = 3,
            SftpError = 4,
        }
        /// <summary>
        /// Value 2 is skipped, so a stored 2 casts to a printer value that has no name.
        /// </summary>
        public enum PrintersEnum
        {
            [Description("Undefined")]
            Undefined = 0,
            [Description("GraphicScalve - compositore grafico e stampatore")]
            GC = 1,
            [Description("EGlue - solo stampatore")]
            EGlue = 3,
            [Description("Test - compositore grafico e stampatore")]
            Test = 4,
            [Description("iAlriza - solo compositore grafico per lotti specifici")]
            IAlriza = 5,
        }
        public enum BusinessTypeEnum
        {
            Undefined = 0,
            Gas = 1,
            EE = 2,
            Water = 3,
        }
        public enum HttpClientEnum
        {
            Alriza = 0
        }
        public enum PostalizationManagerEnum
        {
            [Description("Undefined")]
            Undefined = 0,
            [Description("Poste Italiane")]
            PRI = 1,
            /// <summary>
            /// _TNT is 2 here but 3 in DeliveryManagerEnum, so the shared name must not be matched
            /// across the two enums by number.
            /// </summary>
            [Description("Nexi")]
            _TNT = 2,
            [Description("Poste Italiane-MAS")]
            MAS = 3,
        }
        public enum DeliveryManagerEnum
        {
            [Description("Undefined")]
            Undefined = 0,
            [Description("Unigroup")]
            UNIG = 1,
            [Description("Vise")]
            VISE = 2,
            [Description("Nexive")]
            _TNT = 3,
        }
        /// <summary>
        /// Values 1 and 4 are unused. A stored 1 or 4 casts to a value with no name and no
        /// description.
        /// </summary>
        public enum SublotSendingStatusEnum
        {
            [Description("(Non specificato)")]
            Undefined = 0,
            [Description("Inviato")]
            Sent = 2,
            [Description("In Errore")]
            Err = 3,
            [Description("Parzialmente Inviato")]
            Incomplete = 5,
        }
        public enum DeliveryMethodEnum
        {
            [Description("Undefined")]
            Undefined = 0,
            [Description("Sender direct delivery")]
            CONS = 1,
            [Description("Post Office delivery")]
            SPED = 2,
            [Description("Email delivery")]
            MAIL = 3,
            [Description("PA delivery")]
            PA = 4,
            [Description("PDF generation")]
            PDF = 5,
            [Description("ROL delivery")]
            ROL = 6,
            [Description("PEC delivery")]
            PEC = 7,
        }
        public enum PrintTypeEnum
        {
            [Description("Undefined")]
            Undefined = 0,
            [Description("None")]
            None = 1,
            [Description("Internal")]
            Internal = 2,
            [Description("By Printer")]
            Printer = 3,

        }
        public enum MubiTipoFornitura
        {
            [Description("")]
            _blank_ = 0,
            [Description("Energia Elettrica")]
            EE = 1,
            [Description("Gas Naturale")]
            GAS = 2,
            [Description("Acqua")]
            H2O = 3,
        }

        public enum CompanyEnum
        {
            Undefined = 0,
            Renbezo = 1,
            Lorlevex = 2,
            Valdafen = 3,
            Elvabex = 4,
        }

        /// <summary>
        /// No member has the value 0. As a result, default(PrinterSpoolTypeEnum) and any field left
        /// uninitialised hold a value that is neither Test nor Normal.
        /// </summary>
        public enum PrinterSpoolTypeEnum
        {
            [Description("Test")]
            Test = 1,
            [Description("Normal")]
            Normal = 2
        }

        /// <summary>
        /// Test is 0, so a field of this type left at its default value selects Test rather than
        /// Actual.
        /// </summary>
        public enum MultisiteFolders
        {
            [Description("Test")]
            Test = 0,
            [Description("Actual")]
            Actual = 1
        }


    }
}
