using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds the home page bubbles; LevelSelectionManager shows and hides them with the home screen.
/// </summary>
public class BubbleCaroussel : MonoBehaviour {

	public List<BubbleBlastBase> bubbles = new List<BubbleBlastBase>();
}
