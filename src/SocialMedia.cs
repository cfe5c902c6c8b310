/*
 * Each public method opens one fixed link through Application.OpenURL, so the OS picks the
 * handler, and a link with an app scheme needs an app registered for that scheme.
 */
using UnityEngine;

public class SocialMedia : MonoBehaviour {

	public void facebookLike(){
		Application.OpenURL("fb://page/100000000000000");
	}
	public void instagtamFollow(){
		Application.OpenURL("instagram://user?username=dalvefen");
	}
	public void twitterFollow(){
		Application.OpenURL("http://www.twitter.com/dalvefen");
	}
	public void rateUs(){
		Application.OpenURL("market://details?id=com.mirirel.crazyAtv");
	}
	public void moreGames(){
		Application.OpenURL("market://search?q=pub: BRINOMEX Games");
	}

}
