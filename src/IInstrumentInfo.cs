using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// General instrument information.
    /// </summary>
    public interface IInstrumentInfo
    {
        /// <summary>
        /// Gets the instrument system type.
        /// </summary>
        string SystemType { get; }

        /// <summary>
        /// Gets the chamber type.
        /// </summary>
        string ChamberType { get; }

        /// <summary>
        /// Gets the DNumber.
        /// </summary>
        string DNumber { get; }

        /// <summary>
        /// Gets the stage type.
        /// </summary>
        string StageType { get; }

        /// <summary>
        /// Gets whether the stage tilts.
        /// </summary>
        bool HasTiltingStage { get; }

        /// <summary>
        /// Gets the Instrument Server version as string.
        /// </summary>
        string InstrumentServerVersion { get; }

        /// <summary>
        /// Gets the Instrument Server version.
        /// </summary>
        Version ServerVersion { get; }

        /// <summary>
        /// Gets the Instrument Server build number.
        /// </summary>
        string InstrumentServerBuildNumber { get; }

        /// <summary>
        /// Gets the Instrument Server build date.
        /// </summary>
        string InstrumentServerBuildDate { get; }

        /// <summary>
        /// Gets the machine classification.
        /// </summary>
        string MachineClassification { get; }

        /// <summary>
        /// Gets the scanning device.
        /// </summary>
        string ScanningDevice { get; }

        /// <summary>
        /// Gets the ion condensor optics.
        /// </summary>
        string IonCondensorOptics { get; }

        /// <summary>
        /// Gets the electron final lens.
        /// </summary>
        string ElectronFinalLens { get; }

        /// <summary>
        /// Gets the Instrument Server version SAL as string.
        /// </summary>
        string InstrumentServerVersionSAL { get; }
    }
}
