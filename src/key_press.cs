/*
 * Lets the mouse press this key: a click tilts it four degrees on x and plays key_sound, and
 * releasing the button tilts it back.
 */
using UnityEngine;

[System.Serializable]
public partial class key_press : MonoBehaviour
{
    public bool press;
    public RaycastHit Hit;
    public AudioClip key_sound;

    public key_press()
    {
    }

    public virtual void Start()
    {
        press = false;
    }

    public virtual void OnMouseUp()
    {
        if (press)
        {
            gameObject.transform.Rotate(-4, 0, 0);
            press = false;
        }
    }

    public virtual void OnMouseDown()
    {
        var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // The ray must hit this object's own collider within 10 units, and press blocks a second
        // tilt until release.
        if (Physics.Raycast(ray, out Hit, 10) && (Hit.collider == gameObject.collider) && !press)
        {
            gameObject.transform.Rotate(4, 0, 0);
            audio.PlayOneShot(key_sound);
            press = true;
        }
    }

    public virtual void Main()
    {
    }
}
