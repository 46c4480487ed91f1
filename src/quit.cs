/*
 * Closes the application while the Escape key is held, checked once per frame.
 */
using UnityEngine;

[System.Serializable]
public class quit : MonoBehaviour
{
    public quit()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKey("escape"))
            Application.Quit();
    }

    public virtual void Main()
    {
    }
}
