/*
 * Fades out a particle effect over several frames, then deactivates its GameObject.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RainStop : MonoBehaviour
{
    public ParticleSystem _particle;

    public void Stop ()
    {
        StartCoroutine(_Stop());
    }

    IEnumerator _Stop ()
    {
        ParticleSystem.MainModule main = _particle.main;
        while (main.maxParticles > 0)
        {
            // MainModule is a handle onto the system, so each decrement applies to _particle
            // directly.
            main.maxParticles -= 5;
            yield return 0;
        }
        _particle.gameObject.SetActive(false);
    }
}
