using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// The offline instrument's vacuum state; SetValue on its values drives it. At start the
    /// chamber is undocked and the loadlock rough pump is off.
    /// </summary>
    public static class VacuumAndWaferExchangeSimulation
    {
        private static readonly ActualValueDefault<bool> chamberDocked = new ActualValueDefault<bool>();
        private static readonly ActualValueDefault<bool> loadlockRoughPumpActive = new ActualValueDefault<bool>();

        /// <summary>
        /// Gets whether the chamber is docked.
        /// </summary>
        public static ActualValueDefault<bool> ChamberDocked
        {
            get { return chamberDocked; }
        }

        /// <summary>
        /// Gets whether the loadlock rough pump is active.
        /// </summary>
        public static ActualValueDefault<bool> LoadlockRoughPumpActive
        {
            get { return loadlockRoughPumpActive; }
        }
    }
}
