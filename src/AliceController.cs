/*
 * Dresses a character from items dropped onto it. Each trigger entry reads the item's tag, copies
 * the item's sprite onto the matching slot renderer, calls GM.current.getParticle at that slot and
 * destroys the item. Start must cache the eight SpriteRenderers before any trigger fires, because
 * OnTriggerEnter2D uses them without checks. The tui_left, tui_right and tui_tay slots exclude one
 * another. Update removes the character in the scenes "home" and "man1".
 */
using UnityEngine;

public class AliceController : MonoBehaviour
{

    public GameObject kinh;
    public GameObject vong;
    public GameObject mu;
    public GameObject tui_left;
    public GameObject tui_right;
    public GameObject tui_tay;
    public GameObject ao;
    public GameObject giay;

    /// <summary>
    /// Cached in Start from the GameObject of the same slot name; OnTriggerEnter2D swaps the sprite
    /// of these renderers.
    /// </summary>
    private SpriteRenderer render_kinh;
    private SpriteRenderer render_vong;
    private SpriteRenderer render_mu;
    private SpriteRenderer render_tui_left;
    private SpriteRenderer render_tui_right;
    private SpriteRenderer render_tui_tay;
    private SpriteRenderer render_ao;
    private SpriteRenderer render_giay;

    public Transform vitri;

	// Use this for initialization
	void Start ()
    {
        // Each renderer is fetched only while still null; every slot GameObject must be assigned
        // in the Inspector, or GetComponent throws here.
        if (render_kinh == null)
        {
            render_kinh = kinh.GetComponent<SpriteRenderer>();
        }
        if (render_vong == null)
        {
            render_vong = vong.GetComponent<SpriteRenderer>();
        }
        if (render_mu == null)
        {
            render_mu = mu.GetComponent<SpriteRenderer>();
        }
        if (render_tui_left == null)
        {
            render_tui_left = tui_left.GetComponent<SpriteRenderer>();
        }
        if (render_tui_right == null)
        {
            render_tui_right = tui_right.GetComponent<SpriteRenderer>();
        }
        if (render_tui_tay == null)
        {
            render_tui_tay = tui_tay.GetComponent<SpriteRenderer>();
        }
        if (render_ao == null)
        {
            render_ao = ao.GetComponent<SpriteRenderer>();
        }
        if (render_giay == null)
        {
            render_giay = giay.GetComponent<SpriteRenderer>();
        }

	}

    void OnTriggerEnter2D(Collider2D coli)
    {
        // Precondition: anything entering this trigger carries an Item_Carry component, since item
        // is used below with no null check.
        Item_Carry item = coli.gameObject.GetComponent<Item_Carry>();

        // Sound 2 plays on every entry, including items whose tag matches no slot.
        AudioContainer.current.play(2);
       
        // Only the first branch whose tag matches runs; an item matching no tag stays in the scene
        // and no sprite changes.
        if (item.getTag() == paraGlobal.ITEM_TAG.kinh)
        {
            render_kinh.sprite = item.getSprite();
            GM.current.getParticle(0, kinh.transform.position);
            // Destroying the item means each drop is applied at most once.
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.vong)
        {
            render_vong.sprite = item.getSprite();
            GM.current.getParticle(0, vong.transform.position);
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.mu)
        {
            render_mu.sprite = item.getSprite();
            GM.current.getParticle(0, mu.transform.position);
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.tui_left)
        {
            // The three tui slots show at most one sprite at a time: filling one sets the other
            // two to null, so tui_left replaces a worn tui_right or tui_tay.
            render_tui_left.sprite = item.getSprite();
            render_tui_right.sprite = null;
            render_tui_tay.sprite = null;
            GM.current.getParticle(0, tui_left.transform.position);
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.tui_right)
        {
            render_tui_right.sprite = item.getSprite();
            render_tui_left.sprite = null;
            render_tui_tay.sprite = null;
            GM.current.getParticle(0, tui_right.transform.position);
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.tuitay)
        {
            render_tui_tay.sprite = item.getSprite();
            render_tui_left.sprite = null;
            render_tui_right.sprite = null;
            GM.current.getParticle(0, tui_tay.transform.position);
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.ao)
        {
            render_ao.sprite = item.getSprite();
            GM.current.getParticle(0, ao.transform.position);
            Destroy(coli.gameObject);
        }
        else if (item.getTag() == paraGlobal.ITEM_TAG.giay)
        {
            render_giay.sprite = item.getSprite();
            GM.current.getParticle(0, giay.transform.position);
            Destroy(coli.gameObject);
        }
        
    }

	// Update is called once per frame
	void Update () {
       
       
        // Checked every frame, so the character destroys itself as soon as either named scene is
        // the loaded one.
        if (Application.loadedLevelName.Equals("home"))
        {
            Destroy(gameObject);
        }
        else if (Application.loadedLevelName.Equals("man1"))
        {
            Destroy(gameObject);
        }
    }
}
