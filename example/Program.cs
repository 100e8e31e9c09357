/*
 * Drives the offline instrument as a caller would: one session and configuration feed an
 * instrument group and a services group, then it sets a control item, starts an action, docks the
 * simulated chamber and prints what it reads back.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Instrument;
using Rendario.Applications.SAL.InstrumentServices;
using Rendario.Applications.SAL.OM;

namespace Rendario.Applications.SAL.Example
{
    /// <summary>
    /// The library's example: the offline instrument and its services, used as a caller would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            SessionInformation session = new SessionInformation();
            SALConfiguration configuration = new SALConfiguration();
            // Both groups get the same session object, whose dictionary holds the object model
            // values for that session.
            InstrumentFunctionGroup instrument = new InstrumentFunctionGroup(configuration, session);
            InstrumentServiceFunctionGroup services = new InstrumentServiceFunctionGroup(configuration, session);

            instrument.GetControlItemFloat("Beam.HighVoltage").SetTargetValue(5000.0, CallType.Synchronous);
            Console.WriteLine("Beam.HighVoltage actual value: {0}", instrument.GetControlItemFloat("Beam.HighVoltage").ActualValue);

            ISalAction action = instrument.GetAction("Stage.Home");
            // Attach the handler before Start, since state changes raised earlier are not replayed
            // to it.
            action.StateChanged += (sender, e) => Console.WriteLine("Stage.Home state: {0}", e.Data);
            action.Start(CallType.Synchronous);
            Console.WriteLine("Stage.Home state after Start: {0}", action.State());

            Console.WriteLine("ReadyForProcessing: {0}", instrument.ReadyForProcessing.ActualValue);
            // The simulation's values are static and shared by every session; the chamber starts
            // undocked, so this change raises ActualValueChanged.
            VacuumAndWaferExchangeSimulation.ChamberDocked.SetValue(true);
            Console.WriteLine("ReadyForProcessing with the chamber docked: {0}", instrument.ReadyForProcessing.ActualValue);

            Console.WriteLine("System type: {0}", services.InstrumentInfo.SystemType);
            Console.WriteLine("Server version: {0}", services.InstrumentInfo.ServerVersion);
            Console.WriteLine("User name: {0}", services.InstrumentSessionInfo.UserName);
        }
    }
}
