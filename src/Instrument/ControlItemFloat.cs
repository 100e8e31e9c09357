/*
 * Presents an object model float control item through IControlItemFloat and the generic value,
 * limit and controllability interfaces. Each explicit interface member forwards to the inherited
 * member of the same name. The class keeps no state of its own. Every add and remove goes straight
 * to the base event, so a handler detached through an interface is removed from the same base
 * event it was added to.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.OM;
using Rendario.Applications.SAL;

namespace Rendario.Applications.SAL.Instrument
{    
    /// <summary>
    /// This class represent the ControlItemFloat type for the object model.
    /// </summary>
    class ControlItemFloat : ObjectModelControlItemFloat, IControlItemFloat
    {
        /// <summary>
        /// Constructs an instance of the ControlItemFloat.
        /// </summary>
        /// <param name="objectName"></param>
        public ControlItemFloat(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }


        /// <summary>
        /// Reachable only through an IControlItemFloat reference. Both value and callType pass to
        /// the inherited SetTargetValue unchanged, and this method adds no checking of its own.
        /// </summary>
        void IControlItemFloat.SetTargetValue(double value, CallType callType)
        {
            base.SetTargetValue(value, callType);          
        }

        event EventHandler<EventArgs<bool>> IControlItemFloat.AbortableChanged
        {
            add { base.AbortableChanged += value; }
            remove { base.AbortableChanged -= value; }
        }

        event EventHandler<EventArgs<int>> IControlItemFloat.Error
        {
            add { base.Error += value; }
            remove { base.Error -= value; }
        }

        event EventHandler IControlItemFloat.Finished
        {
            add { base.Finished += value; }
            remove { base.Finished -= value; }
        }

        /// <summary>
        /// Target, actual and limit events are exposed through ITargetValue&lt;double&gt;,
        /// IActualValue&lt;double&gt; and ILogicalLimits&lt;double&gt;. Their payloads are double
        /// values, the same type SetTargetValue takes.
        /// </summary>
        event EventHandler<EventArgs<double>> ITargetValue<double>.TargetValueChanged
        {
            add { base.TargetValueChanged += value; }
            remove { base.TargetValueChanged -= value; }
        }

        event EventHandler<EventArgs<bool>> IControllable.ControllableChanged
        {
            add { base.ControllableChanged += value; }
            remove { base.ControllableChanged -= value; }
        }

        event EventHandler<EventArgs<double>> IActualValue<double>.ActualValueChanged
        {
            add { base.ActualValueChanged += value; }
            remove { base.ActualValueChanged -= value; }
        }

        event EventHandler<EventArgs<Limits<double>>> ILogicalLimits<double>.LogicalLimitsChanged
        {
            add { base.LogicalLimitsChanged += value; }
            remove { base.LogicalLimitsChanged -= value; }
        }
    }
}
