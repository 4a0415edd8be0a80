// Stands in for NGUI 2.x widgets (UIWidget, UILabel, UISprite, UITexture, UIPanel, UIRoot): state only, nothing is drawn.
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
	[SerializeField] Color mColor = Color.white;

	public Color color { get { return mColor; } set { mColor = value; } }
}

public class UILabel : UIWidget
{
	[SerializeField] string mText = "";
	[SerializeField] int mMaxLineWidth = 0;

	public string text { get { return mText; } set { mText = value ?? ""; } }

	public int lineWidth { get { return mMaxLineWidth; } set { mMaxLineWidth = value; } }

	// Printed size in units of the font size: a glyph is about half as wide as a line is high.
	public Vector2 relativeSize {
		get {
			string[] lines = mText.Split('\n');
			int longest = 0;
			foreach (string l in lines) longest = Mathf.Max(longest, l.Length);
			return new Vector2(longest * 0.5f, lines.Length);
		}
	}
}

public class UISprite : UIWidget
{
	[SerializeField] string mSpriteName;

	public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
}

public class UITexture : UIWidget
{
}

public class UIPanel : MonoBehaviour
{
	[SerializeField] Vector4 mClipRange;

	public Vector4 clipRange { get { return mClipRange; } set { mClipRange = value; } }
}

// A fixed-size root: the interface is laid out manualHeight units high and scaled to 2 world units.
public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;

	public int activeHeight { get { return Mathf.Max(2, manualHeight); } }

	void Start ()
	{
		Update();
	}

	void Update ()
	{
		float size = 2f / activeHeight;
		if (transform.localScale != new Vector3(size, size, size))
			transform.localScale = new Vector3(size, size, size);
	}
}
