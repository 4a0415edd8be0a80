/*
 * Keeps one shared instance that recolours the sky and ground objects. changeColors picks a random
 * entry from each palette independently, so sea and sand colours vary separately.
 */
using UnityEngine;

public class DecorManager : MonoBehaviour {
	

	public GameObject sky;
	public GameObject sol;

	private Color[] SeaColors = new Color[] {new Color(0.8745098f, 0.8745098f, 0.8745098f, 1), new Color(1, 0.68235296f, 0.47843137f, 1), new Color(0.5058824f, 0.57254905f, 1, 1), new Color(1, 0.72156864f, 0.72156864f, 1)};
	private Color[] SandColors = new Color[] {new Color(0.78039217f, 0.7019608f, 0, 1),   new Color(0.8745098f, 0.8745098f, 0.8745098f, 1), new Color(0.5058824f, 0.57254905f, 1, 1), new Color(1, 0.72156864f, 0.72156864f, 1)};
	
	private static DecorManager instance = null;
    public static DecorManager Instance{
		get{ return instance; } 
	}

	void Awake(){
		if (instance != null && instance != this) {
            Destroy(this);
            Destroy(gameObject);
            return;
        } else {
            instance = this;
        }
        
	}

	void Start () {
	
	}
	
	void Update () {
    }

    public void changeColors() {

        // Random.Range with int bounds excludes the maximum, so the index runs from 0 to Length-1.
        // Reading Renderer.material gives this renderer its own material instance.
        sol.transform.GetComponent<Renderer>().material.color = SandColors[Random.Range(0, SandColors.Length)];
        sky.transform.GetComponent<Renderer>().material.color = SeaColors[Random.Range(0, SeaColors.Length)];
    }
}
