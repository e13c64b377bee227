/*
 * Keeps a running integer score on one Manager reached through current. A later instance destroys
 * itself in Start.
 */
using UnityEngine;

public class Manager : MonoBehaviour {
    public static Manager current;
    private int score = 0;
    
	// Use this for initialization
	void Start () {
        if (current == null)
            current = this;
        else
            Destroy(gameObject);
        
   
    }

    public int getScore()
    {
        return score;
    }

    public void addScore(int s)
    {

        score += s;

    }

  
}
