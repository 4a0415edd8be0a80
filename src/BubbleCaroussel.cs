using UnityEngine;

/// <summary>
/// Holds the home page bubbles as its children; LevelSelectionManager shows and hides them with
/// the home screen.
/// </summary>
public class BubbleCaroussel : MonoBehaviour {
}
