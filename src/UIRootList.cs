using UnityEngine;
using System.Security.Cryptography;
using Ionic.Zlib;

#if ((UNITY_WINRT || NET_2_0) && !UNITY_EDITOR)
#endif

public class UIRootList : MonoBehaviour {
	
	public UIGrid grid;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
