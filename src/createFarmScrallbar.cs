/*
 * Turns the attached Scrollbar's value, scaled by Speed, into a public offset that other scripts
 * read.
 */
using UnityEngine;
using UnityEngine.UI;

public class createFarmScrallbar : MonoBehaviour
{
    Scrollbar bar;
    public float valuee;
    public float Speed;

    public void Downvalue()
    {
        bar = gameObject.GetComponent<Scrollbar>();
        valuee = bar.value * Speed;
    }
}
