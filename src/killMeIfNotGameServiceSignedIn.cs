/*
 * Each time the object is enabled, it stays active only if Android game services report a
 * signed-in player and otherwise deactivates itself.
 */
using UnityEngine;

public class killMeIfNotGameServiceSignedIn : MonoBehaviour {

    void OnEnable()
    {
        if (AndroidPlugin.GameServices.isSignedIn())
        {
            this.gameObject.SetActive(true);
        } else {
            this.gameObject.SetActive(false);
        }
    }
}
