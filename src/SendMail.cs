using UnityEngine;

public class SendMail : MonoBehaviour {
	public string PackageName = "com.jaltedex.sharkhunting";
	string email="feedback@games.example";
	
	public void EmailUs () {
		PlayerPrefs.SetInt ("RateUsRingsSet", 1);

		string mOSVers = SystemInfo.operatingSystem;
		string[] finalNameOS = mOSVers.Split ('/');  
		
		string mDevName = SystemInfo.deviceModel;
		string[] finalNameDevice = mDevName.Split (' '); 
		string modelName = finalNameDevice.Length > 1 ? finalNameDevice [1] : "";
		
		string subject = MyEscapeURL ("Bird Hunting");
		string body = MyEscapeURL ("Please Enter your message here" + "\n" + "\n" + "\n" + "\n"
		                           + "________________________________" + "\n"
		                           + "\n" + "Game Name:" + Application.productName
		                           + "\n" + "\n" + "\n" + "Device details:"
		                           + "\n" + "\n" + "Brand: " + finalNameDevice [0]
		                           + "\n" + "\n" + "Model: " + modelName + "" + "\n" + "\n" + "Android Version: " + finalNameOS [0] + ""
		                           + "\n" + "\n" + "Game Version: " + Application.version + "" + "\n" + "\n" + "________________________________" + "\n" + "\n");
		Application.OpenURL ("mailto:" + email + "?subject=" + subject + "&body=" + body);

	}

	string MyEscapeURL (string url) {
		return WWW.EscapeURL (url).Replace ("+", "%20");
	}
	
	public void GiveStar () {
		PlayerPrefs.SetInt ("RateUsRingsSet", 1);
#if UNITY_ANDROID
		Application.OpenURL ("market://details?id="+PackageName);
#endif

	}	

	public void HidePanel () {
		this.gameObject.SetActive (false);
	}
}
