/*
 * A btn_click_effect button that turns its SCENE choice into a scene name in Start and loads that
 * scene when OnClicked runs.
 */
using UnityEngine;

public class btn_loadScene : btn_click_effect
{

    public enum SCENE { HOME, CHOISE, GAME1, GAME2, GAME3 };
    public SCENE scene;
    /// <summary>
    /// Stays "home" unless Start's switch assigns another name.
    /// </summary>
    private string strScene = "home";
	// Use this for initialization
    void Start()
    {
        switch (scene)
        {
            case SCENE.HOME:
                strScene = "home";
                break;

            case SCENE.CHOISE:
                strScene = "choise";
                break;

            case SCENE.GAME1:
                strScene = "game1";
                break;

            case SCENE.GAME2:
                strScene = "game2";
                break;

            case SCENE.GAME3:
                strScene = "game3";
                break;
        }
    }

    public override void OnClicked()
    {
        // EnableParticle is switched on before every load.
        paraGlobal.EnableParticle = true;
        Application.LoadLevel(strScene);
    }
}
