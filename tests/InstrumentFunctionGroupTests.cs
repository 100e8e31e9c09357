/*
 * Exercises the instrument function group against an in-memory session. Each test fetches items by
 * name and drives them through target values, parameter setters, actions or the vacuum simulation,
 * then asserts on the events raised and the value read back. Several tests fetch a second item
 * with the same name to show that the value lives in the session, not in the item object. xUnit
 * builds a new class instance for each fact, so every test starts with an empty session; only the
 * vacuum simulation, reached through its type, outlives a test and must be reset by hand.
 */
using System.Collections.Generic;
using System.Windows;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Instrument;
using Rendario.Applications.SAL.OM;
using Xunit;

namespace Rendario.Applications.SAL.Tests
{
    public class InstrumentFunctionGroupTests
    {
        /// <summary>
        /// The instrument is built on this session, so every item it hands out stores and reads its
        /// value here.
        /// </summary>
        private readonly SessionInformation session = new SessionInformation();
        private readonly IInstrument instrument;

        public InstrumentFunctionGroupTests()
        {
            instrument = new InstrumentFunctionGroup(new SALConfiguration(), session);
        }

        [Fact]
        public void FloatControlItemKeepsItsValueInTheSession()
        {
            IControlItemFloat item = instrument.GetControlItemFloat("Beam.HighVoltage");
            List<string> seen = new List<string>();
            item.TargetValueChanged += (s, e) => seen.Add("target " + e.Data);
            item.ActualValueChanged += (s, e) => seen.Add("actual " + e.Data);
            item.Finished += (s, e) => seen.Add("finished");

            // Even for Asynchronous, all three events are raised before the call returns.
            item.SetTargetValue(2.5, CallType.Asynchronous);

            // The order follows SetTargetValue: the target event, then the store in the session,
            // then the actual event, then Finished.
            Assert.Equal(new[] { "target 2.5", "actual 2.5", "finished" }, seen);
            // A freshly fetched item with the same name reads 2.5 back, so the value sits in the
            // session under "Beam.HighVoltage".
            Assert.Equal(2.5, instrument.GetControlItemFloat("Beam.HighVoltage").ActualValue);
            // A name that was never set reads 0.0, the default of double, because the session
            // holds nothing for it.
            Assert.Equal(0.0, instrument.GetControlItemFloat("Beam.Current").ActualValue);
            IInstrument other = new InstrumentFunctionGroup(new SALConfiguration(), new SessionInformation());
            // A second session starts empty, so the same name reads 0.0 there.
            Assert.Equal(0.0, other.GetControlItemFloat("Beam.HighVoltage").ActualValue);
        }

        [Fact]
        public void FloatPairControlItemCarriesAPoint()
        {
            IControlItemFloatPair item = instrument.GetControlItemFloatPair("Beam.Shift");
            Point target = new Point();
            Point actual = new Point();
            item.TargetValueChanged += (s, e) => target = e.Data;
            item.ActualValueChanged += (s, e) => actual = e.Data;

            // x and y are stored as two sub-objects of "Beam.Shift", while both events carry the
            // whole point.
            item.SetTargetValue(1.5, -2.0, CallType.Synchronous);

            Assert.Equal(new Point(1.5, -2.0), target);
            Assert.Equal(new Point(1.5, -2.0), actual);
            // A new item rebuilds the point from the two sub-objects, giving (1.5, -2.0) again.
            Assert.Equal(new Point(1.5, -2.0), instrument.GetControlItemFloatPair("Beam.Shift").ActualValue);
        }

        [Fact]
        public void BooleanControlItemIsReadThroughASecondItem()
        {
            instrument.GetControlItemBoolean("Beam.Blanked").SetTargetValue(true, CallType.Synchronous);

            Assert.True(instrument.GetControlItemBoolean("Beam.Blanked").ActualValue);
        }

        [Fact]
        public void IntegerControlItemIsReadThroughASecondItem()
        {
            instrument.GetControlItemInteger("Detector.Mode").SetTargetValue(3, CallType.Synchronous);

            Assert.Equal(3, instrument.GetControlItemInteger("Detector.Mode").ActualValue);
        }

        [Fact]
        public void ParametersAreReadThroughASecondItem()
        {
            instrument.GetParameterFloat("P.Float").Value = 0.25;
            instrument.GetParameterBoolean("P.Boolean").Value = true;
            instrument.GetParameterInteger("P.Integer").Value = 7;
            // Each setter writes straight into the session, and the reads below go through new
            // items with the same names.
            instrument.GetParameterString("P.String").Value = "text";

            Assert.Equal(0.25, instrument.GetParameterFloat("P.Float").Value);
            Assert.True(instrument.GetParameterBoolean("P.Boolean").Value);
            Assert.Equal(7, instrument.GetParameterInteger("P.Integer").Value);
            Assert.Equal("text", instrument.GetParameterString("P.String").Value);
        }

        [Fact]
        public void ActionRunsToItsEndAndAbortEndsOnlyARunningAction()
        {
            ISalAction action = instrument.GetAction("Stage.Home");
            List<string> seen = new List<string>();
            action.StateChanged += (s, e) => seen.Add(e.Data.ToString());
            action.ProgressChanged += (s, e) => seen.Add("progress " + e.Data);
            action.Finished += (s, e) => seen.Add("finished");
            action.Aborted += (s, e) => seen.Add("aborted");

            // Abort on an action that is not running raises no event at all.
            action.Abort();
            Assert.Empty(seen);

            action.Start(CallType.Synchronous);
            // A run without abort goes Running, progress 100, back to Idle, then finished, and the
            // action is startable again afterwards.
            Assert.Equal(new[] { "Running", "progress 100", "Idle", "finished" }, seen);
            Assert.True(action.IsStartable());

            seen.Clear();
            // This handler runs after the recording one, so Running is recorded before Abort ends
            // the run. The run then goes Idle and raises aborted, with no progress and no
            // finished.
            action.StateChanged += (s, e) => { if (e.Data == ActionState.Running) action.Abort(); };
            action.Start(CallType.Synchronous);
            Assert.Equal(new[] { "Running", "Idle", "aborted" }, seen);
        }

        [Fact]
        public void ReadyStatesFollowTheVacuumSimulation()
        {
            IReadyForProcessing ready = instrument.ReadyForProcessing;
            IReadyForHighPerformance highPerformance = instrument.ReadyForHighPerformance;
            int changes = 0;
            ready.ActualValueChanged += (s, e) => changes++;
            // The simulation is reached through its type rather than this instance, so the finally
            // block resets both flags before later tests run.
            try
            {
                // Docking the chamber makes both states false and raises the ActualValueChanged
                // event of ready exactly once.
                VacuumAndWaferExchangeSimulation.ChamberDocked.SetValue(true);
                Assert.False(ready.ActualValue);
                Assert.False(highPerformance.ActualValue);
                Assert.Equal(1, changes);

                VacuumAndWaferExchangeSimulation.ChamberDocked.SetValue(false);
                // With the rough pump active, ready is true but high performance stays false; both
                // are true only when neither flag is set.
                VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.SetValue(true);
                Assert.True(ready.ActualValue);
                Assert.False(highPerformance.ActualValue);

                VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.SetValue(false);
                Assert.True(ready.ActualValue);
                Assert.True(highPerformance.ActualValue);
            }
            finally
            {
                VacuumAndWaferExchangeSimulation.ChamberDocked.SetValue(false);
                VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.SetValue(false);
            }
        }

        [Fact]
        public void PersistItemSaveIsNotSupported()
        {
            // Save on a persist item throws NotSupportedException instead of writing anything.
            Assert.Throws<System.NotSupportedException>(() => instrument.GetPersistItem("Settings").Save());
        }

        [Fact]
        public void SleepAndWakeRunTheirActions()
        {
            List<ActionState> sleep = new List<ActionState>();
            List<ActionState> wake = new List<ActionState>();
            instrument.SleepAction.StateChanged += (s, e) => sleep.Add(e.Data);
            instrument.WakeAction.StateChanged += (s, e) => wake.Add(e.Data);

            // Sleep runs only the sleep action, Running then Idle; the wake action stays untouched
            // until Wake.
            instrument.Sleep();
            Assert.Equal(new List<ActionState> { ActionState.Running, ActionState.Idle }, sleep);
            Assert.Empty(wake);

            instrument.Wake();
            Assert.Equal(new List<ActionState> { ActionState.Running, ActionState.Idle }, wake);
        }

        [Fact]
        public void UserDataIsKeptByItemName()
        {
            instrument.SetUserData("first", 1);
            instrument.SetUserData("second", "two");

            Assert.Equal(1, instrument.GetUserData("first"));
            Assert.Equal("two", instrument.GetUserData("second"));
            // A name that was never set yields null.
            Assert.Null(instrument.GetUserData("never set"));
        }

        [Fact]
        public void MemoryTableFloatPairIsAFloatPair()
        {
            IControlItemFloatPair item = instrument.GetControlItemFloatPairMemoryTableAutoSave("Stage.Position");

            // The memory-table getter yields an item that acts as a plain float pair, so (3.0,
            // 4.0) reads back at once.
            item.SetTargetValue(3.0, 4.0, CallType.Synchronous);

            Assert.Equal(new Point(3.0, 4.0), item.ActualValue);
        }
    }
}
