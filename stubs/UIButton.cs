// Stand-in for NGUI's button: the one clicked last.
public class UIButton : UnityEngine.MonoBehaviour {
	public static UIButton current;
}
