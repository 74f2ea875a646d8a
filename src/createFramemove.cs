/*
 * Moves this object to a height set by a scrollbar's offset plus yPosition, and starts hidden.
 */
using UnityEngine;


public class createFramemove : MonoBehaviour
{
    public GameObject bar;
    public float yPosition;

    void Start()
    {
        // Update does not run while the object is inactive, so it stays still until Open is
        // called.
        Close();
    }

    // Update is called once per frame
    void Update()
    {
        moveTo( bar.gameObject.GetComponent<createFarmScrallbar>().valuee+yPosition);
    }
    void moveTo(float y)
    {
        // Translate takes a distance, so the gap between the target and the current world y is
        // passed in.
        transform.Translate(0.0f, y - transform.position.y, 0f);
    }
    public void Open() {
       gameObject.SetActive(true);
    }
    public void Close() {
       gameObject.SetActive(false);
    }
}
