using UnityEngine;

public class create : MonoBehaviour
{
    public GameObject farm;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void OpenCreateFarm()
    {
        // Only toggles visibility; the panel keeps its state between opening and closing.
        farm.gameObject.SetActive(true);
    }
    public void CancelCreateFarm()
    {
        farm.gameObject.SetActive(false);
    }
}
