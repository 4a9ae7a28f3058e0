namespace galneRix.Com.Models.Enums.SSO
{
    public class Enums
    {
        public enum ApplicationEnum
        {
            /// <summary>
            /// My Gate
            /// </summary>
            MyGate = 1,
            /// <summary>
            /// Ligação da área reservada para o MyGate
            /// </summary>
            ReservedArea = 2,
        }
    }
}
