/*
 * Wraps a delegate so that activating this object runs it.
 */
using System;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Concrete
{
	public class ActionActivatable : IActivatable
	{
		public ActionActivatable(Action activateAction)
			: base(IntPtr.Zero)
		{
			this.activateAction = activateAction;
		}

		public override void Activate()
		{
			// A null action fails only here, not at construction.
			this.activateAction();
		}

		private Action activateAction;
	}
}
