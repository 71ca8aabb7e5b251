// Stand-in for the full-screen ads: shows none.
public class MyFullScreen : UnityEngine.MonoBehaviour {
	public void NormalAd() { print("Full-screen ad: normal"); }
	public void ExitAd() { print("Full-screen ad: exit"); }
}
