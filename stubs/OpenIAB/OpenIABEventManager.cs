// Stands in for OpenIAB's OpenIABEventManager (the in-app store's event object): only the type; no store is here.
public class OpenIABEventManager : UnityEngine.MonoBehaviour
{
}
