using Boo.Lang;
public partial class PiecesEconomy : UnityEngine.MonoBehaviour {
}
