/*
 * Declares the panel's four expand and collapse states, three text animation modes, and internal
 * delegates that report animation progress as an integer size and signal completion, with or
 * without a sender.
 */
using System;
using System.Windows.Forms;

namespace Jalletra.UI
{
	#region Enumerations

	public enum ExtendedPanelState
	{
		Expanded,
		Collapsed,
		Collapsing,
		Expanding
	}

	public enum TextAnimationMode
	{
		None,
		Fading,
		Typing
	}

	#endregion

	#region Animation Delegates (internal)

	internal delegate void NotifyAnimationCallback(int size);
	internal delegate void NotifyAnimationFinishedCallback();
	internal delegate void NotifyAnimationEvent(Object sender, int size);
	internal delegate void NotifyAnimationFinishedEvent(Object sender);

	#endregion
}
