/*
 * Every m_spawnTimer seconds, spawns the logo prefab on a roll above 0.8 (about one in five) or
 * otherwise a cube prefab tinted a random red.
 */
using UnityEngine;

public class CubeSpawn : MonoBehaviour {
    public GameObject m_cubePrefab;
    public GameObject m_cubelogoPrefab;
    public float m_spawnTimer = 2.0f;
    /// <summary>
    /// Starting far in the past makes the first Update spawn at once, unless m_spawnTimer is 1000
    /// or more.
    /// </summary>
    float m_lastSpawnTime = -1000.0f;

	// Update is called once per frame
	void Update () {
        if (Time.time - m_lastSpawnTime > m_spawnTimer)
        {
            m_lastSpawnTime = Time.time;

            float roll = Random.value;

            if (roll > 0.8f)
            {
                                    
                GameObject newCube = (GameObject)Instantiate(m_cubelogoPrefab);
               
            }
            else
            {
                GameObject newCube = (GameObject)Instantiate(m_cubePrefab);
                float delta = Random.value * 0.3f;
                // Green and blue share one delta, so they range 0.1 to 0.4; delta 0.2 gives (1,
                // 0.3, 0.3).
                newCube.GetComponent<Renderer>().material.color = new Color(1, .1f+delta, .1f+delta, 1);


                
            }
        }
	}
}
