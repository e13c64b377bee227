// Stand-in for the cross-promotion feed client that XmlImage finds on the object named "LoadAdsApp".
// Its server can't be had here: the host's part sets what the feed would have loaded.
using UnityEngine;

public class TestConnect : MonoBehaviour
{
	public bool internet;
	public bool Connected;
	public bool InternetConnect() { return internet; }
}

public class LoadXmlImage : MonoBehaviour
{
	public Sprite mySprite;
	public string GooglePlayId;
	public Sprite mySpriteEnd;
	public string GooglePlayIdEnd;
}
