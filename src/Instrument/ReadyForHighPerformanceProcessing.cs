using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// This Is an object that abstracts whether the instrument is ready for high performance process mode.
    /// </summary>
    public class ReadyForHighPerformanceProcessing : ActualValueDefault<bool>, IReadyForHighPerformance
    {

        #region private member variables       

        private Hint hint = new Hint();

        #endregion

        /// <summary>
        /// Constructs a new instance of the ReadyForHighPerformanceProcessing class.
        /// </summary>
        public ReadyForHighPerformanceProcessing() 
        {
            // Ready only when the chamber is undocked and the loadlock rough pump is off; for
            // example, undocked with the pump on gives false.
            actualValue = !VacuumAndWaferExchangeSimulation.ChamberDocked.ActualValue && !VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.ActualValue;
            VacuumAndWaferExchangeSimulation.ChamberDocked.ActualValueChanged += new EventHandler<EventArgs<bool>>(ChamberDockedRoughPump_ActualValueChanged);
            // Both sources share one handler because the result depends on both values.
            VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.ActualValueChanged += new EventHandler<EventArgs<bool>>(ChamberDockedRoughPump_ActualValueChanged);
        }

        private void ChamberDockedRoughPump_ActualValueChanged(object sender, EventArgs<bool> e)
        {
            // Re-reads both sources instead of using e.Data, because the event payload carries
            // only the value that changed.
            SetValue(!VacuumAndWaferExchangeSimulation.ChamberDocked.ActualValue && !VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.ActualValue);
        }

        #region IReadyForHighPerformance methods

        /// <summary>
        /// Gets the Hint.
        /// </summary>
        public IHint Hint
        {
            get { return hint; }
        }

        #endregion


    }
}
