using UnityEngine;
using System; //Added for [Serializable] Command

[Serializable]
public class WaypointScript : MonoBehaviour 
{
    public Transform[] waypoints;
    
    //grab transform data of all child objects of this object
    public void Reset() 
    {
    	UnityScript.Lang.Array temp = new UnityScript.Lang.Array(GetComponentsInChildren(typeof(Transform)));
        // The first entry is this object's own transform. Removing it leaves only the child
        // markers.
        temp.RemoveAt(0);	//remove own transform
        waypoints = (Transform[])temp.ToBuiltin(typeof(Transform));
    }
}
