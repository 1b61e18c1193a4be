/*
 * Spawns prefabs forever from a random height, drawing from the easy, normal or hard array
 * depending on how many cycles have run, each spawn facing 270 degrees about Y.
 */
using System;
using System.Collections;
using UnityEngine;

namespace SydeVio {
    public class MovingObjSpawn : MonoBehaviour {
        public GameObject[] easy;
        public GameObject[] normal;
        public GameObject[] hard;
        int Counter;
        float pointPosY;

        void Start() {
            StartCoroutine("Spawner");
        }
        IEnumerator Spawner() {
            while(true) {
                // Each cycle: 1 s wait, count it, pick a height in [0, 1.5], then wait by tier
                // before spawning. Cycles 1 to 19 wait 20 s, 20 to 49 wait 40 s, 50 on wait 60 s;
                // the first spawn comes at 21 s.
                yield return new WaitForSeconds(1);
                Counter = Counter + 1;
                pointPosY = UnityEngine.Random.Range(0.0f, 1.5f);
                gameObject.transform.position = new Vector3(transform.position.x, pointPosY, transform.position.z);
                if(Counter < 20) {
                    yield return new WaitForSeconds(20);
                    // The index stays in range because the integer Range excludes Length; an empty
                    // array makes the indexing throw.
                    int Enemynum = UnityEngine.Random.Range(0, easy.Length);
                    GameObject.Instantiate(easy[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
                    EnemySpawner1.levelComplete = true;
                } else if(Counter < 50) {
                    yield return new WaitForSeconds(40);
                    int Enemynum = UnityEngine.Random.Range(0, normal.Length);
                    GameObject.Instantiate(normal[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
                } else {
                    yield return new WaitForSeconds(60);
                    int Enemynum = UnityEngine.Random.Range(0, hard.Length);
                    GameObject.Instantiate(hard[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
                }
            }
        }
    }
}
