/*
 * Keeps one shared instance that downloads arcade levels from a web endpoint and posts level
 * results back. GetFreshArcadeLevels starts a coroutine that waits for the request and then
 * rebuilds lArcade from the response text, one level per line. sendArcadeData posts a form with
 * the level id, the platform name and the solution, and does not read the reply.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ArcadeManager : MonoBehaviour {

    public List<lvlArcadeFromWWW> lArcade = new List<lvlArcadeFromWWW>();


    public string BubbleTable = string.Empty;

    private static ArcadeManager instance = null;
    public static ArcadeManager Instance{
		get{ return instance; } 
	}

    void Awake(){
		// A second copy created later destroys itself and its GameObject, so Instance keeps
		// pointing at the first one.
		if (instance != null && instance != this) {
            Destroy(this);
            Destroy(gameObject);
            return;
        } else {
            instance = this;
        }
	}

	void Start () {
	
	}
	
	void Update () {
	
	}

    public string getLastArcadeTableStr()
    {
        return BubbleTable;
    }

    public void GetFreshArcadeLevels() {
        StartCoroutine("getArcadeLevels");
    }

    IEnumerator getArcadeLevels()
    {
        
        WWW www = new WWW ("https://api.arcade-levels.example/api/bb3d.aspx?action=getlevels");
		yield return www;
		
        if (string.IsNullOrEmpty(www.error))
        {
            string txtLevels = www.text;
            string[] lines = txtLevels.Split("\n"[0]);

            // The list is replaced only when the request succeeded, so on an error the previous
            // levels stay in place.
            lArcade = new List<lvlArcadeFromWWW>();
            for (int i = 0; i < lines.Length; i++)
            {
                // Blank lines, such as the one after a trailing newline, are skipped.
                if (lines[i].Trim() == string.Empty) continue;
                // Each line is split on ';' into id, touch limit and level text; for example
                // "a7;3;xyz" gives levelId "a7", touchesMax 3 and levelTxt "xyz". A second field
                // that is not an integer makes int.Parse throw.
                string[] item = lines[i].Split(";"[0]);

                lvlArcadeFromWWW l = new lvlArcadeFromWWW();
                l.levelId = item[0];
                l.touchesMax = int.Parse(item[1]);
                l.levelTxt = item[2];
                
                lArcade.Add(l);
            }
        }
    }


    public void getNextArcadeLevel() {
        
    }

    public void sendArcadeData(LevelInfo lv)
    {
        StartCoroutine(sendArcadeDataThread(lv));
    }

    IEnumerator sendArcadeDataThread(LevelInfo lv)
    {

        WWWForm wf = new WWWForm();
        wf.AddField("levelid", lv.arcadeLevelId);
        wf.AddField("di", Application.platform.ToString());
        wf.AddField("solution", lv.arcadeSolution);
        wf.AddField("solutioncount", lv.arcadeSolutionCount);


		WWW www = new WWW ("https://api.arcade-levels.example/api/bb3d.aspx?action=check", wf);
        yield return www;

    }


    public class lvlArcadeFromWWW
    {
        public string levelId;
        public int touchesMax;
        public string levelTxt;
    }
}
