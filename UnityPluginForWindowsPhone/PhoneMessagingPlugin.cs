/*
 * Answers each phone feature query with a fixed value (a constant device name, an empty link, no
 * tiles) and leaves the message fields at their starting values.
 */
namespace UnityPluginForWindowsPhone
{
    public class PhoneMessagingPlugin
    {
        public bool supportNFC;

    public static string GetDeviceName { get { return "Not windows phone"; } }

    public string GetAppDealsWebLink()
    {
        return "";
    }

    /// <summary>
    /// Nothing in this class assigns these fields after their initial values.
    /// </summary>
    public string messageReceived = "";
    public bool messageReceivedFlag = false;
    public string senderDeviceId = "0";

    public void PublishMessage(string message)
    {
    }

    public void StopPublishMessage()
    {
    }

    public void SubscribeForMessage()
    {
    }

    public void StopSubscribeForMessage()
    {
    }

    /// <summary>
    /// Returns false for every title, null included.
    /// </summary>
    public bool isSecondaryTileOnStartScreen(string title)
    {
        return false;
    }

    public string[] GetActiveTiles()
    {
        // An empty array rather than null, so callers can loop over the result without a null
        // check.
        return new string[] { };
    }
}
}
