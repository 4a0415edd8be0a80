// Stands in for the PolyMorpher morph component: it keeps each shape's weight by name (nothing is drawn).
using System.Collections.Generic;
using UnityEngine;

public class PolyMorpher : MonoBehaviour
{
	Dictionary<string, float> weights = new Dictionary<string, float>();

	public void SetShapeWeight (string shapeName, float weight)
	{
		weights[shapeName ?? ""] = weight;
	}

	public float GetShapeWeight (string shapeName)
	{
		float w;
		return weights.TryGetValue(shapeName ?? "", out w) ? w : 0f;
	}
}
