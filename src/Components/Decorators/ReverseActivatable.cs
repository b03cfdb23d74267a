/*
 * Turns a deactivatable into an activatable, so activating this decorator deactivates the wrapped
 * object and inverts its role.
 */
using System;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Decorators
{
	public class ReverseActivatable : IActivatable
	{
		public ReverseActivatable(IDeactivatable deactivatable)
			: base(IntPtr.Zero)
		{
			this.deactivatable = deactivatable;
		}

		public override void Activate()
		{
			this.deactivatable.Deactivate();
		}

		private IDeactivatable deactivatable;
	}
}
