/*
 * Editor menu commands that copy track pieces in the open scene. One clones the selected object
 * one step further along z and makes the copy the new selection, so repeated use lays pieces end
 * to end; the other clones a scene object found by name at three heights.
 */
using UnityEngine;

using UnityEditor;
using UnityEngine;

[System.Serializable]
public class LayTrackSection : MonoBehaviour {
	[MenuItem("Tools/Add C8205")]
	public static void AddC8205() {
    	// Only z follows the selection; x and y reset to zero. For example, a selection at z=10
    	// gives a copy at (0,0,13.5).
    	var section = (GameObject)Instantiate(Selection.activeGameObject, new Vector3(0,0,Selection.activeTransform.position.z+3.5f), Quaternion.identity);
    	Debug.Log(Selection.activeGameObject.name);
    	// Keeps the first five characters, the piece's code; throws if the name is shorter than five.
    	section.name = section.name.Substring(0,5);
    	EditorGUIUtility.PingObject(section as Object);
    	Selection.activeGameObject = section.gameObject;
	}
	
	[MenuItem("Tools/Select My Specific Object")]
	public static void SelectMySpecificObject()
	{
    	// Returns null when no active object has this name.
    	var asset = GameObject.Find("c8205");
    	var newObjects = new GameObject[23];
    
    	newObjects[1] = (GameObject)Instantiate(asset, new Vector3(0, 1, 0), Quaternion.identity);
    	newObjects[2] = (GameObject)Instantiate(asset, new Vector3(0, 2, 0), Quaternion.identity);
    	newObjects[3] = (GameObject)Instantiate(asset, new Vector3(0, 3, 0), Quaternion.identity);
	}
	
	
	
	public void Main () {
	
	}
}
