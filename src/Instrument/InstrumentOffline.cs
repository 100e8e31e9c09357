/*
 * Wraps object-model items (boolean and integer control items, float, boolean, integer and string
 * parameters, a persist item and an action) in classes that also implement the matching SAL
 * interfaces. Each constructor only passes the session information and object name to its
 * object-model base, so state and behaviour live in the base classes. Explicit interface members
 * forward method calls and event subscriptions to inherited members, so one object serves both the
 * object-model and SAL views with a single set of handlers.
 */
using Rendario.Applications.SAL.Instrument;
using Rendario.Applications.SAL.OM;
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;

namespace Rendario.Applications.SAL.Instrument
{

	#region Choice Elements

	#region Control Item Boolean

	/// <summary>
	/// Some explicit events below name ITargetValue, IControllable or IActualValue rather than
	/// IControlItemBoolean, because an explicit implementation must name the interface that
	/// declares the event.
	/// </summary>
	class ControlItemBoolean : ObjectModelControlItemBoolean, IControlItemBoolean
	{
		public ControlItemBoolean(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}

		void IControlItemBoolean.SetTargetValue(bool value, CallType callType)
		{	  
			// An explicit implementation cannot be reached by its simple name, so this call goes
			// to the inherited SetTargetValue and does not recurse.
			SetTargetValue(value, callType);
		}

		#region Event Aggregations

		/// <summary>
		/// A handler added through the interface is attached to the inherited event, so it fires
		/// together with handlers attached directly to the object-model item.
		/// </summary>
		event EventHandler<EventArgs<bool>> IControlItemBoolean.AbortableChanged
		{
			add { AbortableChanged += value; }
			remove { AbortableChanged -= value; }
		}
		event EventHandler<EventArgs<int>> IControlItemBoolean.Error
		{
			add { Error += value; }
			remove { Error -= value; }
		}
		event EventHandler IControlItemBoolean.Finished
		{
			add { Finished += value; }
			remove { Finished -= value; }
		}

		event EventHandler<EventArgs<bool>> ITargetValue<bool>.TargetValueChanged
		{
			add { TargetValueChanged += value; }
			remove { TargetValueChanged -= value; }
		}

		event EventHandler<EventArgs<bool>> IControllable.ControllableChanged
		{
			add { ControllableChanged += value; }
			remove { ControllableChanged -= value; }
		}

		event EventHandler<EventArgs<bool>> IActualValue<bool>.ActualValueChanged
		{
			add { ActualValueChanged += value; }
			remove { ActualValueChanged -= value; }
		}

		#endregion
	}

	#endregion

	#region Control Item Integer

	/// <summary>
	/// Nothing is added here, so every IControlItemInteger member is supplied by
	/// ObjectModelControlItemInteger; the parameter classes below rely on their bases in the same
	/// way.
	/// </summary>
	class ControlItemInteger : ObjectModelControlItemInteger, IControlItemInteger
	{
		public ControlItemInteger(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}
	}

	#endregion

	#region Parameter Float

	class ParameterFloat : ObjectModelParameterFloat, IParameterFloat
	{
		public ParameterFloat(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}
	}
	#endregion

	#region Parameter Boolean

	class ParameterBoolean : ObjectModelParameterBoolean, IParameterBoolean
	{
		public ParameterBoolean(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}
	}
	#endregion

	#region Parameter Integer

	class ParameterInteger : ObjectModelParameterInteger, IParameterInteger
	{
		public ParameterInteger(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}
	}
	#endregion

	#region Parameter String

	class ParameterString : ObjectModelParameterString, IParameterString
	{
		public ParameterString(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}
	}
	#endregion

	#region Persist Item

	/// <summary>
	/// Item which can be saved to a MULTILEVEL_PERSISTENT confitem
	/// </summary>
	class PersistItem : ObjectModelObject, IPersistItem
	{
		public PersistItem(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
				  
		}

		#region Public operations

		/// <summary>
		/// TagAttribute comes from the Policy Injection library and lets tag-matching policy rules
		/// select this method for their handlers.
		/// </summary>
		[TagAttribute("SalInterfaceMethod")]
		public void Save()
		{
			// Save always throws, so IPersistItem callers must be ready for NotSupportedException
			// and nothing is written.
			throw new NotSupportedException("PersistItem is not supported on this version of the SAL.");
		}

		#endregion
	}
	#endregion

	#region Action

	class Action : ObjectModelAction, ISalAction
	{
		public Action(ISessionInformation sessionInfo, string objectName)
			: base(sessionInfo, objectName)
		{
		}

		/// <summary>
		/// This public method has the same name as the inherited IsStartable property and hides it,
		/// so the property must be read through base; without base the name would refer to this
		/// method.
		/// </summary>
		public bool IsStartable()
		{
			return base.IsStartable;
		}

		#region Event Aggregations

		/// <summary>  
		/// Notification of changes to IsStartable property
		/// </summary>
		public event EventHandler<EventArgs<bool>> StartableChanged
		{
			// StartableChanged and IAction.IsStartableChanged both subscribe to the same inherited
			// IsStartableChanged event, so a handler added under either name receives the same
			// notifications.
			add { IsStartableChanged += value; }
			remove { IsStartableChanged -= value; }
		}

		#region ISalAction

		void ISalAction.Start(CallType callType)
		{
			// This call goes to the inherited Start rather than back to this explicit member; the
			// forwarders below work the same way.
			Start(callType);
		}

		void ISalAction.Abort()
		{
			Abort();
		}

		void ISalAction.Cancel()
		{
			Cancel();
		}

		bool ISalAction.IsCancellable()
		{
			return IsCancellable();
		}

		bool ISalAction.IsAbortable()
		{
			return IsAbortable();
		}

		ActionState ISalAction.State()
		{
			return State();
		}

		event EventHandler<EventArgs<bool>> ISalAction.CancellableChanged
		{
			add { CancellableChanged += value; }
			remove { CancellableChanged -= value; }
		}

		event EventHandler<EventArgs<bool>> ISalAction.AbortableChanged
		{
			add { AbortableChanged += value; }
			remove { AbortableChanged -= value; }
		}

		event EventHandler<EventArgs<double>> ISalAction.TimeoutChanged
		{
			add { TimeoutChanged += value; }
			remove { TimeoutChanged -= value; }
		}

		event EventHandler<EventArgs<int>> ISalAction.ProgressChanged
		{
			add { ProgressChanged += value; }
			remove { ProgressChanged -= value; }
		}

		event EventHandler ISalAction.Finished
		{
			add { Finished += value; }
			remove { Finished -= value; }
		}

		event EventHandler<EventArgs<int>> ISalAction.Error
		{
			add { Error += value; }
			remove { Error -= value; }
		}

		event EventHandler ISalAction.Cancelled
		{
			add { Cancelled += value; }
			remove { Cancelled -= value; }
		}

		event EventHandler ISalAction.Aborted
		{
			add { Aborted += value; }
			remove { Aborted -= value; }
		}

		event EventHandler<EventArgs<bool>> ISalAction.SynchronizedChanged
		{
			add { SynchronizedChanged += value; }
			remove { SynchronizedChanged -= value; }
		}
		#endregion // ISalAction

		#region IAction

		/// <summary>
		/// IsStartable is exposed here as an explicit property because the class already has a
		/// public method with the same name.
		/// </summary>
		bool IAction.IsStartable
		{
			get
			{
				return base.IsStartable;
			}
		}

		event EventHandler<EventArgs<bool>> IAction.IsStartableChanged
		{
			add { IsStartableChanged += value; }
			remove { IsStartableChanged -= value; }
		}

		event EventHandler<EventArgs<ActionState>> IAction.StateChanged
		{
			add { StateChanged += value; }
			remove { StateChanged -= value; }
		}

		#endregion
		#endregion
	}
	#endregion

	#endregion
}
