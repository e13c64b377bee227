/*
 * Returns the GameObject of any collider on the "object" layer to ObjectPool.current when it
 * enters this trigger; other layers are ignored.
 */
using UnityEngine;

public class DestroyArea : MonoBehaviour {

	public string type = "left";
    void OnTriggerEnter2D(Collider2D c)
    {

        string layerName = LayerMask.LayerToName(c.gameObject.layer);
        if (layerName == "object" )
        {
            
            ObjectPool.current.PoolObject(c.gameObject);
        }
   
    }
}
