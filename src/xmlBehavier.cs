/*
 * Shows a cycling banner. Each Escape press advances to the next sprite in texture, wrapping to
 * the first after the last, and a click opens the store address at the same index.
 */
using UnityEngine;

public class xmlBehavier : MonoBehaviour {

	public Sprite[] texture;
    private SpriteRenderer myRenderer;
    /// <summary>
    /// The sprite is not set in Start, so the renderer shows its own sprite until the first Escape
    /// press, while a click still uses index 0.
    /// </summary>
    private int currentFrame = 0;
    /// <summary>
    /// Paired with texture by index, so texture must hold no more entries than url, or a click on a
    /// later frame goes out of range.
    /// </summary>
    private string[] url = {

		"https://play.google.com/store/apps/details?id=air.com.veltenor.BabyPimpleCareTreatment",
        "https://play.google.com/store/apps/details?id=air.com.veltenor.DoctorTreatmentRespiratoryViruses",
		"https://play.google.com/store/apps/details?id=air.om.veltenor.TornieBabyDoctor",
		"https://play.google.com/store/apps/details?id=air.com.veltenor.NailSpa",
		"https://play.google.com/store/apps/details?id=air.com.veltenor.RomanticDateDressup",
		"https://play.google.com/store/apps/details?id=air.com.veltenor.SisterBabyCare",
       
        "https://play.google.com/store/apps/details?id=air.torniecareandbath",
        "https://play.google.com/store/apps/details?id=air.com.veltenor.HairSalon",
        "https://play.google.com/store/apps/details?id=air.com.veltenor.DivaHairSalon",
        "https://play.google.com/store/apps/details?id=air.com.veltenor.SchoolyardBabyCare",
        "https://play.google.com/store/apps/details?id=air.com.veltenor.BabyLearnstoWalk",
        "https://play.google.com/store/apps/details?id=air.com.veltenor.CleaningBabyRoom"


    };
    void Start () {

        myRenderer = gameObject.GetComponent<SpriteRenderer>();
	}
	void Update () {
	
        // For example, with three sprites currentFrame runs 0, 1, 2, 0. An empty texture array
        // resets the index to 0 and then fails on texture[0].
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (currentFrame < (texture.Length-1))
            {
                currentFrame++;
            }
            else {
                currentFrame = 0;
            }
            myRenderer.sprite = texture[currentFrame];


        }

	}

    void OnMouseDown()
    {
        // Opens the address for the frame shown, or index 0 before any Escape press.
        Application.OpenURL(url[currentFrame]);
    }
}
