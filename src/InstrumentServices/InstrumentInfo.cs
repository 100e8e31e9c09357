using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.InstrumentServices
{
    /// <summary>
    /// This class contains static general instrument information.
    /// </summary>
    public class InstrumentInfo : IInstrumentInfo
    {
        /// <summary>
        /// All values in this class are fixed placeholder strings; the session passed to the
        /// constructor is not used.
        /// </summary>
        private const string instrumentInfoObjectModelName = "Instrument.Service.InstrumentInfo";
        private readonly string systemType = "systemType";
        private readonly string chamberType = "chamberType"; 
        private readonly string dNumber = "dNumber";
        private readonly string stageType = "stageType";        
        /// <summary>
        /// Must remain a string that System.Version can parse, because ServerVersion parses it on
        /// every read and throws a FormatException otherwise.
        /// </summary>
        private readonly string instrumentServerVersion = "1.0.0.0";
        private readonly string instrumentServerVersionSal = "1.0";
        private readonly string instrumentServerBuildNumber = "1";        
        /// <summary>
        /// Returned as a plain string; it is never parsed as a date.
        /// </summary>
        private readonly string instrumentServerBuildDate = "1-1-2000";
        private readonly string machineClassification = "machineClassification";
        private readonly string scanningDevice = "scanningDevice";
        private readonly string ionCondensorOptics = "ionCondensorOptics";
        private readonly string electronFinalLens = "electronLens";

       
        public InstrumentInfo(ISessionInformation sessionInfo) 
        {
           
        }

        /// <summary>
        /// Gets the instrument system type
        /// </summary>        
        public string SystemType
        {
            get { return systemType; }
        }

        /// <summary>
        /// Gets the chamber type.
        /// </summary>
        public string ChamberType
        {
            get { return chamberType; }
        }

        /// <summary>
        /// Gets the DNumber.
        /// </summary>
        public string DNumber
        {
            get { return dNumber; }
        }

        /// <summary>
        /// Gets the stage type.
        /// </summary>
        public string StageType
        {
            get { return stageType; }
        }

        /// <summary>
        /// TiltingStage not supported.
        /// </summary>
        public bool HasTiltingStage
        {
            // Always false, so callers never take the tilting-stage paths in offline mode.
            get { return false; }
        }

        /// <summary>
        /// Gets the Instrument Server version.
        /// </summary>
        public string InstrumentServerVersion
        {
            get { return instrumentServerVersion; }
        }
        
        /// <summary>
        /// Gest the Instrument Server version.
        /// </summary>
        public System.Version ServerVersion
        {
            get { return new Version(instrumentServerVersion); }
        }

        /// <summary>
        /// Gets the Instrument Server build number.
        /// </summary>
        public string InstrumentServerBuildNumber
        {
            get { return instrumentServerBuildNumber; }
        }

        /// <summary>
        /// Gets the Instrument Server build date.
        /// </summary>        
        public string InstrumentServerBuildDate
        {
            get { return instrumentServerBuildDate; }
        }

        /// <summary>
        /// Gets the machine classification.
        /// </summary>
        public string MachineClassification
        {
            get { return machineClassification; }
        }

        /// <summary>
        /// Gets the scanning device.
        /// </summary>
        public string ScanningDevice
        {
            get { return scanningDevice; }
        }

        /// <summary>
        /// Gets the ion condensor optics.
        /// </summary>
        public string IonCondensorOptics
        {
            get { return ionCondensorOptics; }
        }

        /// <summary>
        /// Gets the electron final lens.
        /// </summary>
        public string ElectronFinalLens
        {
            get { return electronFinalLens; }
        }

        /// <summary>
        /// Gets the Instrument Server version SAL as string.
        /// </summary>
        public string InstrumentServerVersionSAL
        {
            // This is a separate two-part string from InstrumentServerVersion and is not derived
            // from it.
            get { return instrumentServerVersionSal; }
        }       
    }
}
