/*
 * Keeps a persistent shared instance that runs createNotifs once in Awake and again each time the
 * app resumes. createNotifs looks up the localized app name and reminder message through
 * TextManager.
 */
using UnityEngine;



public class IOSLocalNotif : MonoBehaviour {
     
    public IOSLocalNotif()  
	{ 
	}
	
	private static IOSLocalNotif instance = null;
	public static IOSLocalNotif Instance{ 
		get{ return instance; } 
	}

    private void OnApplicationPause(bool pauseStatus)
    {
        // Unity passes false when the application resumes from a pause, so this runs on each
        // return to the app.
        if (!pauseStatus)
        {
            createNotifs();
        }
    }

    private void Awake()
    {
        if (instance != null && instance != this) {
            Destroy(this);
            Destroy(gameObject);
            return;
        } else {
            instance = this;
        }

        DontDestroyOnLoad(this);

        createNotifs();
          
    }


    public void createNotifs()
    {
        string title = TextManager.GetText("app_name");
        string message = TextManager.GetText("Want to tap some Bubble Blast ? :)");
    }
}
