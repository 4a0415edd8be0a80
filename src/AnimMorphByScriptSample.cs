using UnityEngine;

public class AnimMorphByScriptSample : MonoBehaviour
{
    PolyMorpher m_pm;
    public string m_shapeName;

	// Use this for initialization
	void Start () {
        m_pm = GetComponent<PolyMorpher>();
	}
	
	// Update is called once per frame
	void Update () {
        // Abs of sine keeps weight in 0..1, repeating every pi seconds.
        m_pm.SetShapeWeight(m_shapeName, Mathf.Abs(Mathf.Sin(Time.time)));
	}
}
