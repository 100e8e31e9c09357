using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// This Is an object that abstracts whether the instrument is ready for processing.
    /// </summary>
    public class ReadyForProcessing : ActualValueDefault<bool>, IReadyForProcessing
    {

        #region private member variables       

        private Hint hint = new Hint();

        #endregion

        /// <summary>
        /// Constructs a new instance of the ReadyForProcessing class.
        /// </summary>
        public ReadyForProcessing() 
        {
            // Ready means the chamber is not docked; the value is read once here so it is correct
            // before any change event arrives.
            actualValue = !VacuumAndWaferExchangeSimulation.ChamberDocked.ActualValue;
            // Subscribes to a static event and never unsubscribes, so this instance lives as long
            // as the simulation does.
            VacuumAndWaferExchangeSimulation.ChamberDocked.ActualValueChanged += new EventHandler<EventArgs<bool>>(ChamberDocked_ActualValueChanged);
        }

        private void ChamberDocked_ActualValueChanged(object sender, EventArgs<bool> e)
        {
            // Uses the event payload directly, which is the new ChamberDocked value.
            SetValue(!e.Data);
        }
     

        #region IReadyForProcessing methods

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
