// Stands in for Prime31's Windows Phone essentials (photo picker): there is no photo picker here, so the prompt
// answers cancelled.
using System;

namespace Prime31.WinPhoneEssentials
{
	public class Sharing
	{
		public static void promptForPhoto(bool showCamera, Action<bool, byte[]> completionHandler) { completionHandler(false, null); }
	}
}
