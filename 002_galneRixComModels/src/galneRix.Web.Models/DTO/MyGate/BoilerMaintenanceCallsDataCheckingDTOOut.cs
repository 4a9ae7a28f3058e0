/*
 * Three flags on call data, each false unless set: two submissions and the timing between them.
 */
namespace galneRix.Com.Models.DTO.MyGate
{
    public class BoilerMaintenanceCallsDataCheckingDTOOut
    {
        public bool IsFirstCallSubmitted { get; set; }

        public bool IsSecondCallSubmitted { get; set; }

        public bool IsTimeElapsedBetweenCallsCorrect { get; set; }
    }
}
