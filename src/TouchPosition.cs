/*
 * Plain mutable holder for two public integer coordinates, with no validation.
 */
using UnityEngine;

public class TouchPosition {

	public int positionX;
	public int positionY;

}
