using UnityEngine;

namespace UnityStandardAssets.Effects
{
    public class ParticleSystemMultiplier : MonoBehaviour
    {
        // a simple script to scale the size, speed and lifetime of a particle system
        
        public float multiplier = 1;
        
        
        /// <summary>
        /// Lifetime is scaled by only half the change: a multiplier of 3 gives Lerp(3, 1, 0.5) = 2.
        /// </summary>
        void Start()
        {
            var systems  = GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem system in systems)
            {
                ParticleSystem.MainModule mainModule = system.main;
                mainModule.startSizeMultiplier *= multiplier;
                mainModule.startSpeedMultiplier *= multiplier;
                mainModule.startLifetimeMultiplier *= Mathf.Lerp(multiplier, 1, 0.5f);
                system.Clear();
                system.Play();

				// Scheduling the same 2-second destroy once per child system has no further
				// effect.
				Destroy (gameObject, 2); // To destroy blood splatter
            }
        }
    }
}
