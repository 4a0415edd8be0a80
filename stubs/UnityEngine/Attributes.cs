// Stands in for Unity's inspector attributes.
using System;

namespace UnityEngine {
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute {}

	// Instantiate copies a private field marked with it, as Unity serializes it.
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute {}
}
