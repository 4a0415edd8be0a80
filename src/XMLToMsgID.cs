using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using System.IO;

public class XMLToMsgID : MonoBehaviour {

	/// <summary>
	/// Each entry is a language code, and Start converts one file per entry.
	/// </summary>
	public List<string> liste = new List<string> ();

	// Use this for initialization
	void Start () {

		foreach (var itr in liste) {
			translate(itr);
		}
			
	}

// Update is called once per frame
void Update () {
	}

	void translate(string lang){
		// If the asset is missing, textAsset is null and reading its text throws.
		TextAsset textAsset = (TextAsset)Resources.Load ("Languages/XML/string-" + lang);
		XmlDocument doc1 = new XmlDocument ();
		// With no resolver, external DTDs and entities are not fetched.
		doc1.XmlResolver = null;
		doc1.LoadXml (textAsset.text);
		XmlElement root1 = doc1.DocumentElement;
		string pathToText = "Assets/Resources/Languages/string-"+lang+".txt";
		// CreateText overwrites any existing file at this project-relative path.
		using (StreamWriter sw1 = File.CreateText (pathToText)) {
			foreach (XmlNode node in root1.ChildNodes) {
				Debug.Log(node.Attributes.GetNamedItem("name").Value);
				Debug.Log(node.ChildNodes[0].Value);
				sw1.WriteLine("msgid "+"\u0022"+node.Attributes.GetNamedItem("name").Value+"\u0022");
				sw1.WriteLine("msgstr "+"\u0022"+node.ChildNodes[0].Value+"\u0022");
				sw1.WriteLine (string.Empty);
			}
		}

	}
}
