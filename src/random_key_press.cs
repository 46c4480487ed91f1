/*
 * Tilts keys at random on its own: each frame two independent timers are checked, and when one has
 * passed a coroutine tilts a random key of key_w or key_b down four degrees, then back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class random_key_press : MonoBehaviour
{
    public float fireRate;
    public float nextFire;
    public float fireRate_b;
    public float nextFire_b;
    public GameObject[] key_w;
    public GameObject[] key_b;

    public random_key_press()
    {
        fireRate = 2.0f;
        nextFire = 1.0f;
        fireRate_b = 2.0f;
        nextFire_b = 1.0f;
    }

    public virtual void Start()
    {
    }

    public virtual void LateUpdate()
    {
        if (Time.time > nextFire)
        {
            // Integer Random.Range excludes its maximum, so indices run 0 to 10 and key_w needs at
            // least 11 entries.
            StartCoroutine_Auto(Press_key_w(Random.Range(0, 11)));
            fireRate = Random.Range(0.5f, 3);
            nextFire = Time.time + fireRate;
        }
        if (Time.time > nextFire_b)
        {
            StartCoroutine_Auto(Press_key_b(Random.Range(0, 6)));
            // Integer arguments here give an interval of only 2 or 3 seconds.
            fireRate_b = Random.Range(2, 4);
            nextFire_b = Time.time + fireRate_b;
        }
    }

    public virtual IEnumerator Press_key_w(int key)
    {
        key_w[key].transform.Rotate(4, 0, 0);
        yield return new WaitForSeconds(0.8f);
        key_w[key].transform.Rotate(-4, 0, 0);
    }

    public virtual IEnumerator Press_key_b(int key)
    {
        key_b[key].transform.Rotate(4, 0, 0);
        yield return new WaitForSeconds(0.6f);
        key_b[key].transform.Rotate(-4, 0, 0);
    }

    public virtual void Main()
    {
    }
}
