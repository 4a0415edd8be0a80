/*
 * Static helpers shared across the game: coroutines that play one random voice clip immediately or
 * after 0.55 s, a mouse-release raycast that returns the clicked object, destruction of children,
 * zero-padding of numbers, and two screen-size tests for tablets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Common {


    /// <summary>
    /// The minimum short side, in 160-dpi units, for isTabletMoPub to count the screen as a tablet.
    /// </summary>
    private static float tabletMoPubSize = 728f;

    /// <summary>
    /// Must be run with StartCoroutine. When now is true it still yields one zero-second wait
    /// before playing.
    /// </summary>
    public static IEnumerator playBlublublu(bool now) {
        if (now)
          yield return new WaitForSeconds(0.0f);  
        else
        yield return new WaitForSeconds(0.55f);
        playBlublublu();
    }

    private static void playBlublublu()
    {

        // The integer Random.Range excludes its maximum, so one of the three clips is picked
        // evenly.
        switch (UnityEngine.Random.Range(0,3))
        {
            case 0:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.blublublu001);
                break;
            case 1:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.blublublu002);
                break;
            case 2:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.blublublu003);
                break;
        }
    }

    public static IEnumerator playBBSing(bool now)
    {
        if (now)
            yield return new WaitForSeconds(0.0f);
        else
            yield return new WaitForSeconds(0.55f);
        playBBSing();
    }

    private static void playBBSing()
    {

        // Picks one of the six clips, 0 to 5, with equal chance.
        switch (UnityEngine.Random.Range(0, 6))
        {
            case 0:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.bbSing001);
                break;
            case 1:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.bbSing002);
                break;
            case 2:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.bbSing003);
                break;
            case 3:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.bbSing004);
                break;
            case 4:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.bbSing005);
                break;
            case 5:
                AudioManager.Instance.playSound(GlobalEnums.enumSound.bbSing006);
                break;
        }
    }

    public static GameObject GetClickedItem(Camera camera) {
		
		// Acts only on the frame Fire1 is released. An inactive camera, or a pointer outside the
		// camera's pixel rect, returns null.
		if (Input.GetButtonUp("Fire1")) {
			if (!camera.gameObject.active) {
				return null;
			} else {
				Vector3 p = Input.mousePosition; ;
				if (camera.pixelRect.Contains(p)) {
					Ray ray = camera.ScreenPointToRay(p);
					RaycastHit hit;
					if (Physics.Raycast(ray, out hit)) {
						// Returns the object of the first collider the ray hits.
						return hit.collider.gameObject;
					} else {
						return null;	
					}
				} else {
					return null;	
				}
			}						
		} else {
			return null;	
		}
    }
	
	
	public static void killGameObjectChildren(GameObject parent) {
		// Children are collected first so that destroying them does not disturb the transform
		// enumeration. Object.Destroy takes effect at frame end.
		List<GameObject> children = new List<GameObject>();	
		foreach (Transform child in parent.transform) {
			children.Add(child.gameObject);		
		}				
		children.ForEach(child => UnityEngine.Object.Destroy(child));
	}

	public static string int2String00(int num) {
		if (num>99) {
			return num.ToString();		
		}
		string s = "00";
		string n = num+string.Empty;		
		// For example, 7 gives "0"+"7" = "07" and 42 gives "42"; 100 and above return early
		// unpadded.
		return s.Substring(0, s.Length - n.Length) + n;
	}
	public static string int2String000(int num) {
		if (num>999) {
			return num.ToString();		
		}
		string s = "000";
		string n = num+string.Empty;		
		// For example, 7 gives "007" and 85 gives "085".
		return s.Substring(0, s.Length - n.Length) + n;
	}
	public static string int2String0000(int num) {
		if (num>9999) {
			return num.ToString();		
		}
		string s = "0000";
		string n = num+string.Empty;		
		// For example, 42 gives "0042".
		return s.Substring(0, s.Length - n.Length) + n;
	}
    public static bool isTablet() {
        try
        {
            // Physical diagonal in inches; a zero dpi (unknown) counts as no tablet.
            if (Screen.dpi == 0) return false;
            // For example, 1080x1920 at 320 dpi gives 3.375 by 6 inches, a diagonal of about 6.88,
            // so the screen counts as a tablet.
            float widthInches = Screen.width / Screen.dpi;
            float heightInches = Screen.height / Screen.dpi;
            double screenInches = Mathf.Sqrt((widthInches * widthInches) + (heightInches * heightInches));
            return (screenInches >= 6);
        }
        catch (Exception) { return false; }
    }
    public static bool isTabletMoPub()
    {
        try
        {            
            if (Screen.dpi == 0) return false;
            float minSize = Mathf.Min(Screen.width, Screen.height);
            // The density is relative to 160 dpi. At 320 dpi the short side must reach 1456 px, so
            // 1080 px does not count as a tablet. Any exception yields false.
            float density = Screen.dpi / 160.0f;
            return (minSize >= tabletMoPubSize * density);
        }
        catch (Exception) { return false; }
    }
}
