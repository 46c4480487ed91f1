/*
 * Loads the scene named "scene" as soon as exactly one finger touches the screen, checked each
 * frame after other updates.
 */
using UnityEngine;

[System.Serializable]
public partial class key_to_load_level : MonoBehaviour
{
    public Touch touch;

    public key_to_load_level()
    {
    }

    public virtual void LateUpdate()
    {
        if (Input.touchCount == 1)
        {
            touch = Input.GetTouch(0);
            Application.LoadLevel("scene");
        }
    }

    public virtual void Main()
    {
    }
}
