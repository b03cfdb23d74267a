/*
 * Turns an activatable into a deactivatable, so deactivating this decorator activates the wrapped
 * object and inverts its role.
 */
using System;

namespace MELRERO.AllPurpose.ApplicationBusinessFrameworks.Components.Decorators
{
	public class ReverseDeactivatable : IDeactivatable
	{
		public ReverseDeactivatable(IActivatable activatable)
			: base(IntPtr.Zero)
		{
			this.activatable = activatable;
		}

		public override void Deactivate()
		{
			this.activatable.Activate();
		}

		private IActivatable activatable;
	}
}
