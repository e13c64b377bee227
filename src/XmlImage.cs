/*
 * Shows a promo sprite taken from LoadXmlImage on the LoadAdsApp object, or deactivates itself.
 * isFirst picks either the mySprite and GooglePlayId pair or the mySpriteEnd and GooglePlayIdEnd
 * pair. The object is hidden when TestConnect reports no connection or the chosen pair lacks a
 * sprite or id. gotoLink destroys the object and opens the store page for the chosen id.
 */
using UnityEngine;

public class XmlImage : MonoBehaviour {
	public SpriteRenderer myXmlImage;
	public bool isFirst;
	
	private TestConnect testConnect;
	private LoadXmlImage loadXmlImage;
	/// <summary>
	/// LoadAdsApp must exist with both components, else Find returns null and GetComponent throws.
	/// </summary>
	void Awake(){
		if(isFirst){
			loadXmlImage = GameObject.Find("LoadAdsApp").GetComponent<LoadXmlImage>();
			testConnect = GameObject.Find("LoadAdsApp").GetComponent<TestConnect>();
			
			// Deactivating does not return, so the Connected check below still runs on the
			// inactive object.
			if(!testConnect.InternetConnect() || !testConnect.Connected){
				this.gameObject.SetActive(false);
			}
			
			if(testConnect.Connected){
				// string.Empty and null are tested separately because an empty id is not null.
				if(loadXmlImage.mySprite==null || loadXmlImage.GooglePlayId==string.Empty || loadXmlImage.GooglePlayId==null){
					this.gameObject.SetActive(false);
				}else{
					myXmlImage.sprite = loadXmlImage.mySprite;
				}
			}
		}else{
			loadXmlImage = GameObject.Find("LoadAdsApp").GetComponent<LoadXmlImage>();
			testConnect = GameObject.Find("LoadAdsApp").GetComponent<TestConnect>();
			
			if(!testConnect.InternetConnect() || !testConnect.Connected){
				this.gameObject.SetActive(false);
			}
			
			if(testConnect.Connected){
				if(loadXmlImage.mySpriteEnd==null || loadXmlImage.GooglePlayIdEnd==string.Empty || loadXmlImage.GooglePlayIdEnd==null){
					this.gameObject.SetActive(false);
				}else{
					myXmlImage.sprite = loadXmlImage.mySpriteEnd;
				}
			}
		}
	}
	
	/// <summary>
	/// Destroy takes effect at frame end, so OpenURL still runs afterwards.
	/// </summary>
	void gotoLink(){
		if(isFirst){
			if(loadXmlImage.mySprite!=null || loadXmlImage.GooglePlayId!=string.Empty || loadXmlImage.GooglePlayId!=null){
				Destroy(this.gameObject);
				Application.OpenURL("market://details?id="+loadXmlImage.GooglePlayId);
			}
		}else{
			if(loadXmlImage.mySpriteEnd!=null || loadXmlImage.GooglePlayIdEnd!=string.Empty || loadXmlImage.GooglePlayIdEnd!=null){
				Destroy(this.gameObject);
				Application.OpenURL("market://details?id="+loadXmlImage.GooglePlayIdEnd);
			}
		}
	}
	
	void DestroyXmlImage(){
		Destroy(this.gameObject);
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
