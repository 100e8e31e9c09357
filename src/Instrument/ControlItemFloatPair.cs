/*
 * Presents an object model control item holding two float values through IControlItemFloatPair and
 * the generic value, limit and controllability interfaces. Each explicit interface member forwards
 * to the inherited member of the same name. The constructor hands first and second to the base
 * class along with the object name, and InstrumentFunctionGroup supplies "First" and "Second" for
 * them. No state is kept here, so handlers added and removed through the interfaces live on the
 * base events.
 */
using System;
using System.Windows;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.OM;
using Rendario.Applications.SAL;

namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// This class represent the ControlItemFloatPair type for the object model.
    /// </summary>
    class ControlItemFloatPair : ObjectModelControlItemFloatPair, IControlItemFloatPair
    {
        /// <summary>
        /// Constructs an instance of the ControlItemFloatPair.
        /// </summary>
        /// <param name="objectName"></param>
        public ControlItemFloatPair(ISessionInformation sessionInfo, string objectName, string first, string second)
            : base(sessionInfo, objectName, first, second)
        {
        }


        /// <summary>
        /// Takes the pair as two separate doubles. x and y are forwarded in that order, with
        /// callType, to the inherited SetTargetValue, and this method does no checking of its own.
        /// </summary>
        void IControlItemFloatPair.SetTargetValue(double x, double y, CallType callType)
        {
            base.SetTargetValue(x, y, callType);          
        }

        event EventHandler<EventArgs<bool>> IControlItemFloatPair.AbortableChanged
        {
            add { base.AbortableChanged += value; }
            remove { base.AbortableChanged -= value; }
        }

        event EventHandler<EventArgs<int>> IControlItemFloatPair.Error
        {
            add { base.Error += value; }
            remove { base.Error -= value; }
        }

        event EventHandler IControlItemFloatPair.Finished
        {
            add { base.Finished += value; }
            remove { base.Finished -= value; }
        }

        /// <summary>
        /// Although targets are set as separate x and y, the target, actual and limit events carry
        /// the pair as a System.Windows.Point. Handlers receive both values together in one Point
        /// or one Limits&lt;Point&gt;.
        /// </summary>
        event EventHandler<EventArgs<Point>> ITargetValue<Point>.TargetValueChanged
        {
            add { base.TargetValueChanged += value; }
            remove { base.TargetValueChanged -= value; }
        }

        event EventHandler<EventArgs<bool>> IControllable.ControllableChanged
        {
            add { base.ControllableChanged += value; }
            remove { base.ControllableChanged -= value; }
        }

        event EventHandler<EventArgs<Point>> IActualValue<Point>.ActualValueChanged
        {
            add { base.ActualValueChanged += value; }
            remove { base.ActualValueChanged -= value; }
        }

        event EventHandler<EventArgs<Limits<Point>>> ILogicalLimits<Point>.LogicalLimitsChanged
        {
            add { base.LogicalLimitsChanged += value; }
            remove { base.LogicalLimitsChanged -= value; }
        }
    }
}
