/*
 * Adds an editor window whose buttons copy named source objects from the open scene and place each
 * copy relative to the object currently selected in the editor. On each button press, OnGUI looks
 * up an object called "<label>_Master" with GameObject.Find and instantiates it at the selected
 * transform's position and rotation. It then turns and shifts the copy by fixed amounts, chosen by
 * comparing the selected object's name against a list of names. The placement buttons from C8205
 * to C8200 then trim the copy's name, ping it and select it, so each placement becomes the
 * reference for the next press. The remaining buttons add further copies beside the selection
 * without changing it, and the WP button names its copies from the shared WPNumber counter, which
 * the Reset WP button sets back to 1.
 */
using UnityEngine;
using UnityEditor;

/// <summary>
/// Serializable editor window whose only state is the WPNumber counter. All placement work happens
/// inside the button handlers of OnGUI, so nothing runs between clicks except redrawing the window.
/// </summary>
[System.Serializable]
public class MyWindow : EditorWindow {
    
    /// <summary>
    /// Next number used to name a WP copy: each WP press builds names as "WP" + WPNumber and adds 1
    /// per copy, so a straight selection uses one number and each curve pair uses two. Only the
    /// constructor and the Reset WP button set it back to 1, after which numbering restarts at WP1
    /// regardless of the names already in the scene.
    /// </summary>
    public int WPNumber;

    /// <summary>
    /// Starts the counter at 1 so that the first WP copy placed is named WP1.
    /// </summary>
    public MyWindow() {
        WPNumber = 1;
    }
    
    /// <summary>
    /// Registers the editor menu entry Window/My Window; choosing it calls ShowWindow.
    /// </summary>
    [MenuItem("Window/My Window")]
    public static void ShowWindow() {
        // GetWindow focuses an open instance of this window if one exists and otherwise creates
        // and shows a new one, so repeated menu clicks do not stack windows.
        EditorWindow.GetWindow(typeof(MyWindow));
    }
    
    /// <summary>
    /// Called by the editor whenever the window repaints or receives input. GUI.Button both draws a
    /// button and returns true only for the event in which it was clicked, so each if body below
    /// runs once per click. Buttons are 60 by 25 pixels on a grid with columns at x = 5, 75, 145,
    /// 215, 285 and rows at y = 5, 35, 65, 95, 125, which leaves a 10 pixel gap; the C8202R button,
    /// for example, sits in the first column of the second row. Each block reads Selection at the
    /// moment of its click.
    /// </summary>
    public void OnGUI() {
        //C8205
        if(GUI.Button(new Rect(5,5,60,25), "C8205")) {
            // Looks up the source by its exact scene name, C8205_Master. GameObject.Find only
            // returns active objects, so the source must be active in a loaded scene, and
            // something must be selected, because the result and Selection.activeTransform are
            // used directly on the next line.
            GameObject C8205 = GameObject.Find("C8205_Master");
            // The copy starts at the selected object's world position and rotation. The Vector3 is
            // rebuilt from the same x, y and z, so it equals the selected position, and every
            // offset below is applied relative to that pose.
            var C8205_Clone = Instantiate(C8205, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8205_Clone.transform.Translate(Vector3.forward * 3.5f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8205_Clone.transform.Rotate(Vector3.up * 45);
                                                             // Rotate and Translate both default to the object's
                                                             // own local space, so order matters: the copy is
                                                             // first turned 45 degrees about its up axis and then
                                                             // moved 2.75 units along its new left direction.
                                                             // Swapping the two calls would move it along the
                                                             // unrotated left axis and land it at a different
                                                             // point.
                                                             C8205_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8206L") {C8205_Clone.transform.Rotate(Vector3.up * -45);
                                                             // Mirror of the C8206R case: the turn is negative
                                                             // and the sideways move goes right by the same 2.75,
                                                             // so left and right variants stay symmetric about
                                                             // the selected object's forward axis.
                                                             C8205_Clone.transform.Translate(Vector3.right * 2.75f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8205_Clone.transform.Translate(Vector3.forward * 1.75f);}
            // Each straight name has its own forward distance: 1.75 for C8207 and C7018, 3.5 for
            // C8205, 5.25 for C7036 and 0.875 for C8200. With C7036 selected at z = 0 facing +z,
            // for example, the copy lands at z = 5.25 with the same rotation.
            if(Selection.activeGameObject.name == "C7036") {C8205_Clone.transform.Translate(Vector3.forward * 5.25f);}
            // Turning names use 45 degrees for C8202 and C8206 and 22.5 degrees for C8204 and
            // C8235. Each is paired with its own sideways distance of 1.25, 2.75, 4.25 and 5.75,
            // and these four distances reappear in every placement block below, combined with the
            // new copy's own shift.
            if(Selection.activeGameObject.name == "C8202R") {C8205_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8205_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8202L") {C8205_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8205_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C8204R") {C8205_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8205_Clone.transform.Translate(Vector3.left * 4.25f);}
            // 22.5f * -1 equals -22.5, so the left variants turn by the same amount as the right
            // ones in the opposite direction.
            if(Selection.activeGameObject.name == "C8204L") {C8205_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8205_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8235R") {C8205_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8205_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8235L") {C8205_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8205_Clone.transform.Translate(Vector3.right * 5.75f);}
            
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8205_Clone.transform.Translate(Vector3.forward * 1.75f);}
            // Names are compared exactly and each check is a separate if over distinct strings, so
            // at most one matches any selection. When none match, for example when a _Master
            // object itself is selected, the copy keeps the selected pose with no offset at all.
            if(Selection.activeGameObject.name == "C8200") {C8205_Clone.transform.Translate(Vector3.forward * 0.875f);}
            // Instantiate names the copy after its source plus "(Clone)", so the copy starts as
            // "C8205_Master(Clone)" and keeping the first 5 characters leaves "C8205". The name
            // checks in every block compare against that trimmed name, which is what lets this
            // copy act as the reference for the next press.
            C8205_Clone.name = C8205_Clone.name.Substring(0, 5);
            
            // Highlights the new copy in the Hierarchy window; this does not change its position
            // or name.
            EditorGUIUtility.PingObject(C8205_Clone as UnityEngine.Object);
            // This has to stay last: every name check above reads Selection.activeGameObject, and
            // selecting the copy earlier would make them test the copy instead of the object it
            // was placed against. Consecutive presses therefore build a chain, each copy placed
            // from the previous one.
            Selection.activeGameObject = C8205_Clone.gameObject;
        }
        
        //C8207
        if(GUI.Button(new Rect(75,5,60,25), "C8207")) {
            // Same procedure as the C8205 button with C8207_Master as the source. The offsets
            // depend only on what is selected, not on which source is being copied, and they match
            // the C8205 block value for value.
            GameObject C8207 = GameObject.Find("C8207_Master");
            // Like every placement block, this instantiates before any name check; only the pose
            // changes afterwards, so the copy exists even when no name matches.
            var C8207_Clone = Instantiate(C8207, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8207_Clone.transform.Translate(Vector3.forward * 3.5f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8207_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8207_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8206L") {C8207_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8207_Clone.transform.Translate(Vector3.right * 2.75f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8207_Clone.transform.Translate(Vector3.forward * 1.75f);}
            if(Selection.activeGameObject.name == "C7036") {C8207_Clone.transform.Translate(Vector3.forward * 5.25f);}
            if(Selection.activeGameObject.name == "C8202R") {C8207_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8207_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8202L") {C8207_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8207_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C8204R") {C8207_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8207_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C8204L") {C8207_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8207_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8235R") {C8207_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8207_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8235L") {C8207_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8207_Clone.transform.Translate(Vector3.right * 5.75f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8207_Clone.transform.Translate(Vector3.forward * 1.75f);}
            if(Selection.activeGameObject.name == "C8200") {C8207_Clone.transform.Translate(Vector3.forward * 0.875f);}
            // "C8207_Master(Clone)" trimmed to 5 characters gives "C8207".
            C8207_Clone.name = C8207_Clone.name.Substring(0, 5);
            
            EditorGUIUtility.PingObject(C8207_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8207_Clone.gameObject;
        }
        
        //C7036
        if(GUI.Button(new Rect(145,5,60,25), "C7036")) {
            // Identical offset table again, with C7036_Master as the source. The forward distances
            // belong to the selected name, so adding C7036 after C8205 still moves 3.5, not 5.25.
            GameObject C7036 = GameObject.Find("C7036_Master");
            var C7036_Clone = Instantiate(C7036, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C7036_Clone.transform.Translate(Vector3.forward * 3.5f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C7036_Clone.transform.Rotate(Vector3.up * 45);
                                                             C7036_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8206L") {C7036_Clone.transform.Rotate(Vector3.up * -45);
                                                             C7036_Clone.transform.Translate(Vector3.right * 2.75f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C7036_Clone.transform.Translate(Vector3.forward * 1.75f);}
            if(Selection.activeGameObject.name == "C7036") {C7036_Clone.transform.Translate(Vector3.forward * 5.25f);}
            if(Selection.activeGameObject.name == "C8202R") {C7036_Clone.transform.Rotate(Vector3.up * 45);
                                                             C7036_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8202L") {C7036_Clone.transform.Rotate(Vector3.up * -45);
                                                             C7036_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C8204R") {C7036_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C7036_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C8204L") {C7036_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C7036_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8235R") {C7036_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C7036_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8235L") {C7036_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C7036_Clone.transform.Translate(Vector3.right * 5.75f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C7036_Clone.transform.Translate(Vector3.forward * 1.75f);}
            if(Selection.activeGameObject.name == "C8200") {C7036_Clone.transform.Translate(Vector3.forward * 0.875f);}
            C7036_Clone.name = C7036_Clone.name.Substring(0, 5);
            
            EditorGUIUtility.PingObject(C7036_Clone as UnityEngine.Object);
            Selection.activeGameObject = C7036_Clone.gameObject;
        }
        
        //C8202R
        if(GUI.Button(new Rect(5,35,60,25), "C8202R")) {
            // The R and L sources differ from the straight ones: on top of the offset for the
            // selected name, each copy is moved sideways by its own amount, 1.25 to the right for
            // C8202R. The label has six characters before _Master, which is why the trim at the
            // end of this block keeps 6.
            GameObject C8202R = GameObject.Find("C8202R_Master");
            var C8202R_Clone = Instantiate(C8202R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8202R_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            // After C8205 the copy goes forward 3.5 like any
                                                            // other, then 1.25 right, its own shift. Both
                                                            // Translate calls are in local space with no
                                                            // rotation between them, so their order does not
                                                            // change the result.
                                                            C8202R_Clone.transform.Translate(Vector3.right * 1.25f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8202R_Clone.transform.Rotate(Vector3.up * 45);
                                                             // Offsets combine as selected shift plus own shift
                                                             // along one axis: the selected C8206R needs 2.75 to
                                                             // the left and this copy adds 1.25 to the right,
                                                             // giving 2.75 - 1.25 = 1.5 left after the 45 degree
                                                             // turn.
                                                             C8202R_Clone.transform.Translate(Vector3.left * 1.5f);}
            if(Selection.activeGameObject.name == "C8206L") {C8202R_Clone.transform.Rotate(Vector3.up * -45);
                                                             // After C8206L the selected shift is 2.75 right and
                                                             // this copy's own shift is 1.25 right, so they add
                                                             // to 4 right.
                                                             C8202R_Clone.transform.Translate(Vector3.right * 4f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8202R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8202R_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C7036") {C8202R_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8202R_Clone.transform.Translate(Vector3.right * 1.25f);}
            // The selected C8202R's 1.25 left and this copy's 1.25 right cancel, so only the 45
            // degree turn remains.
            if(Selection.activeGameObject.name == "C8202R") {C8202R_Clone.transform.Rotate(Vector3.up * 45);}
            if(Selection.activeGameObject.name == "C8202L") {C8202R_Clone.transform.Rotate(Vector3.up * -45);
                                                             // 1.25 right from the selected C8202L plus 1.25
                                                             // right of its own gives 2.5 right.
                                                             C8202R_Clone.transform.Translate(Vector3.right * 2.5f);}
            if(Selection.activeGameObject.name == "C8204R") {C8202R_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             // 4.25 left for the selected C8204R minus this
                                                             // copy's 1.25 right gives 3 left; for C8204L below,
                                                             // 4.25 + 1.25 gives 5.5 right.
                                                             C8202R_Clone.transform.Translate(Vector3.left * 3f);}
            if(Selection.activeGameObject.name == "C8204L") {C8202R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8202R_Clone.transform.Translate(Vector3.right * 5.5f);}
            if(Selection.activeGameObject.name == "C8235R") {C8202R_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             // Same rule for C8235: 5.75 - 1.25 = 4.5 left after
                                                             // C8235R, and 5.75 + 1.25 = 7 right after C8235L.
                                                             C8202R_Clone.transform.Translate(Vector3.left * 4.5f);}
            if(Selection.activeGameObject.name == "C8235L") {C8202R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8202R_Clone.transform.Translate(Vector3.right * 7f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8202R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            // Straight selections keep their forward distance
                                                            // and only gain this copy's own 1.25 right shift.
                                                            C8202R_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C8200") {C8202R_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8202R_Clone.transform.Translate(Vector3.right * 1.25f);}
            // "C8202R_Master(Clone)" trimmed to 6 characters gives "C8202R", keeping the side
            // letter that the name checks rely on.
            C8202R_Clone.name = C8202R_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8202R_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8202R_Clone.gameObject;
        }
        
        //C8202L
        if(GUI.Button(new Rect(75,35,60,25), "C8202L")) {
            // Mirror of C8202R: this copy's own shift is 1.25 to the left, so each sideways offset
            // below is the selected shift with 1.25 more to the left.
            GameObject C8202L = GameObject.Find("C8202L_Master");
            var C8202L_Clone = Instantiate(C8202L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8202L_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            // Forward 3.5 for C8205, then 1.25 left, the
                                                            // opposite of the C8202R case.
                                                            C8202L_Clone.transform.Translate(Vector3.left * 1.25f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8202L_Clone.transform.Rotate(Vector3.up * 45);
                                                             // 2.75 left from the selected C8206R plus 1.25 left
                                                             // of its own gives 4 left.
                                                             C8202L_Clone.transform.Translate(Vector3.left * 4f);}
            if(Selection.activeGameObject.name == "C8206L") {C8202L_Clone.transform.Rotate(Vector3.up * -45);
                                                             // 2.75 right from the selected C8206L minus this
                                                             // copy's 1.25 left gives 1.5 right.
                                                             C8202L_Clone.transform.Translate(Vector3.right * 1.5f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8202L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8202L_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C7036") {C8202L_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8202L_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8202R") {C8202L_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8202L_Clone.transform.Translate(Vector3.left * 2.5f);}
            // 1.25 right from the selected C8202L and 1.25 left of its own cancel, leaving the
            // turn only.
            if(Selection.activeGameObject.name == "C8202L") {C8202L_Clone.transform.Rotate(Vector3.up * -45);}
            if(Selection.activeGameObject.name == "C8204R") {C8202L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8202L_Clone.transform.Translate(Vector3.left * 5.5f);}
            if(Selection.activeGameObject.name == "C8204L") {C8202L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             // 4.25 right minus 1.25 left gives 3 right; the
                                                             // C8204R case just above adds to 5.5 left.
                                                             C8202L_Clone.transform.Translate(Vector3.right * 3f);}
            if(Selection.activeGameObject.name == "C8235R") {C8202L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8202L_Clone.transform.Translate(Vector3.left * 7f);}
            if(Selection.activeGameObject.name == "C8235L") {C8202L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8202L_Clone.transform.Translate(Vector3.right * 4.5f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8202L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8202L_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8200") {C8202L_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8202L_Clone.transform.Translate(Vector3.left * 1.25f);}
            // Trimmed to 6 characters, the copy is named "C8202L".
            C8202L_Clone.name = C8202L_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8202L_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8202L_Clone.gameObject;
        }
        //C8206R
        if(GUI.Button(new Rect(5,65,60,25), "C8206R")) {
            // Own shift for C8206R is 2.75 to the right, so each sideways offset below is the
            // selected shift moved 2.75 further right.
            GameObject C8206R = GameObject.Find("C8206R_Master");
            var C8206R_Clone = Instantiate(C8206R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8206R_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            // Forward 3.5 for C8205, then 2.75 right.
                                                            C8206R_Clone.transform.Translate(Vector3.right * 2.75f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") C8206R_Clone.transform.Rotate(Vector3.up * 45);
            // The selected C8206R case on the line before needs no sideways move, because 2.75
            // left and 2.75 right cancel; with C8206L selected they add instead, giving 5.5 right.
            if(Selection.activeGameObject.name == "C8206L") {C8206R_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8206R_Clone.transform.Translate(Vector3.right * 5.5f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8206R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8206R_Clone.transform.Translate(Vector3.right * 2.75f);}
            if(Selection.activeGameObject.name == "C7036") {C8206R_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8206R_Clone.transform.Translate(Vector3.right * 2.75f);}
            if(Selection.activeGameObject.name == "C8202R") {C8206R_Clone.transform.Rotate(Vector3.up * 45);
                                                             // The selected C8202R wants 1.25 left and this copy
                                                             // adds 2.75 right, so the net move is 1.5 to the
                                                             // right.
                                                             C8206R_Clone.transform.Translate(Vector3.right * 1.5f);}
            if(Selection.activeGameObject.name == "C8202L") {C8206R_Clone.transform.Rotate(Vector3.up * -45);
                                                             // 1.25 right plus 2.75 right gives 4 right.
                                                             C8206R_Clone.transform.Translate(Vector3.right * 4f);}
            if(Selection.activeGameObject.name == "C8204R") {C8206R_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             // 4.25 left minus 2.75 right gives 1.5 left.
                                                             C8206R_Clone.transform.Translate(Vector3.left * 1.5f);}
            if(Selection.activeGameObject.name == "C8204L") {C8206R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8206R_Clone.transform.Translate(Vector3.right * 7f);}
            if(Selection.activeGameObject.name == "C8235R") {C8206R_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             // 5.75 left minus 2.75 gives 3 left; for C8235L,
                                                             // 5.75 + 2.75 gives 8.5 right.
                                                             C8206R_Clone.transform.Translate(Vector3.left * 3f);}
            if(Selection.activeGameObject.name == "C8235L") {C8206R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8206R_Clone.transform.Translate(Vector3.right * 8.5f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8206R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8206R_Clone.transform.Translate(Vector3.right * 2.75f);}
            if(Selection.activeGameObject.name == "C8200") {C8206R_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8206R_Clone.transform.Translate(Vector3.right * 2.75f);}
            // Trimmed to 6 characters, the copy is named "C8206R".
            C8206R_Clone.name = C8206R_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8206R_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8206R_Clone.gameObject;
        }
        
        //C8206L
        if(GUI.Button(new Rect(75,65,60,25), "C8206L")) {
            // Own shift for C8206L is 2.75 to the left, mirroring every sideways value of the
            // C8206R block.
            GameObject C8206L = GameObject.Find("C8206L_Master");
            var C8206L_Clone = Instantiate(C8206L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8206L_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            C8206L_Clone.transform.Translate(Vector3.left * 2.75f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8206L_Clone.transform.Rotate(Vector3.up * 45); C8206L_Clone.transform.Translate(Vector3.left * 5.5f);}
            // Net sideways shift is zero here: 2.75 right from the selected C8206L against 2.75
            // left of its own.
            if(Selection.activeGameObject.name == "C8206L") C8206L_Clone.transform.Rotate(Vector3.up * -45);
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8206L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8206L_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C7036") {C8206L_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8206L_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8202R") {C8206L_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8206L_Clone.transform.Translate(Vector3.left * 4f);}
            if(Selection.activeGameObject.name == "C8202L") {C8206L_Clone.transform.Rotate(Vector3.up * -45);
                                                             // The selected C8202L wants 1.25 right and this copy
                                                             // adds 2.75 left, so the net move is 1.5 left.
                                                             C8206L_Clone.transform.Translate(Vector3.left * 1.5f);}
            if(Selection.activeGameObject.name == "C8204R") {C8206L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8206L_Clone.transform.Translate(Vector3.left * 7f);}
            if(Selection.activeGameObject.name == "C8204L") {C8206L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             // 4.25 right minus 2.75 left gives 1.5 right.
                                                             C8206L_Clone.transform.Translate(Vector3.right * 1.5f);}
            if(Selection.activeGameObject.name == "C8235R") {C8206L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8206L_Clone.transform.Translate(Vector3.left * 8.5f);}
            if(Selection.activeGameObject.name == "C8235L") {C8206L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8206L_Clone.transform.Translate(Vector3.right * 3f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8206L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8206L_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8200") {C8206L_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8206L_Clone.transform.Translate(Vector3.left * 2.75f);}
            C8206L_Clone.name = C8206L_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8206L_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8206L_Clone.gameObject;
        }
        
        //C8204R
        if(GUI.Button(new Rect(5,95,60,25), "C8204R")) {
            // Own shift for C8204R is 4.25 to the right.
            GameObject C8204R = GameObject.Find("C8204R_Master");
            var C8204R_Clone = Instantiate(C8204R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8204R_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            C8204R_Clone.transform.Translate(Vector3.right * 4.25f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8204R_Clone.transform.Rotate(Vector3.up * 45);
                                                             // 2.75 left for the selected C8206R minus 4.25 right
                                                             // gives 1.5 right.
                                                             C8204R_Clone.transform.Translate(Vector3.right * 1.5f);}
            if(Selection.activeGameObject.name == "C8206L") {C8204R_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8204R_Clone.transform.Translate(Vector3.right * 7f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8204R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8204R_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C7036") {C8204R_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8204R_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8202R") {C8204R_Clone.transform.Rotate(Vector3.up * 45);
                                                             // 1.25 left minus 4.25 right gives 3 right.
                                                             C8204R_Clone.transform.Translate(Vector3.right * 3f);}
            if(Selection.activeGameObject.name == "C8202L") {C8204R_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8204R_Clone.transform.Translate(Vector3.right * 5.5f);}
            // The selected C8204R's 4.25 left cancels this copy's 4.25 right, leaving a 22.5
            // degree turn only.
            if(Selection.activeGameObject.name == "C8204R") C8204R_Clone.transform.Rotate(Vector3.up * 22.5f);
            if(Selection.activeGameObject.name == "C8204L") {C8204R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8204R_Clone.transform.Translate(Vector3.right * 8.5f);}
            if(Selection.activeGameObject.name == "C8235R") {C8204R_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8204R_Clone.transform.Translate(Vector3.left * 1.5f);}
            if(Selection.activeGameObject.name == "C8235L") {C8204R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             // 5.75 right plus 4.25 right gives 10 right, the
                                                             // largest sideways move in this block.
                                                             C8204R_Clone.transform.Translate(Vector3.right * 10f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8204R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8204R_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8200") {C8204R_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8204R_Clone.transform.Translate(Vector3.right * 4.25f);}
            C8204R_Clone.name = C8204R_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8204R_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8204R_Clone.gameObject;
        }
        
        //C8204L
        if(GUI.Button(new Rect(75,95,60,25), "C8204L")) {
            // Own shift for C8204L is 4.25 to the left, mirroring C8204R.
            GameObject C8204L = GameObject.Find("C8204L_Master");
            var C8204L_Clone = Instantiate(C8204L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8204L_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            C8204L_Clone.transform.Translate(Vector3.left * 4.25f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8204L_Clone.transform.Rotate(Vector3.up * 45); C8204L_Clone.transform.Translate(Vector3.left * 7f);}
            if(Selection.activeGameObject.name == "C8206L") {C8204L_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8204L_Clone.transform.Translate(Vector3.left * 1.5f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8204L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8204L_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C7036") {C8204L_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8204L_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C8202R") {C8204L_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8204L_Clone.transform.Translate(Vector3.left * 5.5f);}
            if(Selection.activeGameObject.name == "C8202L") {C8204L_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8204L_Clone.transform.Translate(Vector3.left * 3f);}
            if(Selection.activeGameObject.name == "C8204R") {C8204L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8204L_Clone.transform.Translate(Vector3.left * 8.5f);}
            // Zero net shift: 4.25 right from the selected C8204L against 4.25 left of its own.
            if(Selection.activeGameObject.name == "C8204L") C8204L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
            if(Selection.activeGameObject.name == "C8235R") {C8204L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             // 5.75 left plus 4.25 left gives 10 left.
                                                             C8204L_Clone.transform.Translate(Vector3.left * 10f);}
            if(Selection.activeGameObject.name == "C8235L") {C8204L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8204L_Clone.transform.Translate(Vector3.right * 1.5f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8204L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8204L_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C8200") {C8204L_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8204L_Clone.transform.Translate(Vector3.left * 4.25f);}
            C8204L_Clone.name = C8204L_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8204L_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8204L_Clone.gameObject;
        }
        
        //C8235R
        if(GUI.Button(new Rect(5,125,60,25), "C8235R")) {
            // Own shift for C8235R is 5.75 to the right.
            GameObject C8235R = GameObject.Find("C8235R_Master");
            var C8235R_Clone = Instantiate(C8235R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8235R_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            C8235R_Clone.transform.Translate(Vector3.right * 5.75f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8235R_Clone.transform.Rotate(Vector3.up * 45);
                                                             // 2.75 left minus 5.75 right gives 3 right.
                                                             C8235R_Clone.transform.Translate(Vector3.right * 3f);}
            if(Selection.activeGameObject.name == "C8206L") {C8235R_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8235R_Clone.transform.Translate(Vector3.right * 8.5f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8235R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8235R_Clone.transform.Translate(Vector3.right * 5.75f);}
            if(Selection.activeGameObject.name == "C7036") {C8235R_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8235R_Clone.transform.Translate(Vector3.right * 5.75f);}
            if(Selection.activeGameObject.name == "C8202R") {C8235R_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8235R_Clone.transform.Translate(Vector3.right * 4.5f);}
            if(Selection.activeGameObject.name == "C8202L") {C8235R_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8235R_Clone.transform.Translate(Vector3.right * 7f);}
            if(Selection.activeGameObject.name == "C8204R") {C8235R_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             // 4.25 left minus 5.75 right gives 1.5 right.
                                                             C8235R_Clone.transform.Translate(Vector3.right * 1.5f);}
            if(Selection.activeGameObject.name == "C8204L") {C8235R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8235R_Clone.transform.Translate(Vector3.right * 10f);}
            // The selected C8235R's 5.75 left cancels this copy's 5.75 right, so only the 22.5
            // degree turn remains.
            if(Selection.activeGameObject.name == "C8235R") C8235R_Clone.transform.Rotate(Vector3.up * 22.5f);
            if(Selection.activeGameObject.name == "C8235L") {C8235R_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             // 5.75 right plus 5.75 right gives 11.5 right.
                                                             C8235R_Clone.transform.Translate(Vector3.right * 11.5f);}
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8235R_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8235R_Clone.transform.Translate(Vector3.right * 5.75f);}
            if(Selection.activeGameObject.name == "C8200") {C8235R_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8235R_Clone.transform.Translate(Vector3.right * 5.75f);}
            C8235R_Clone.name = C8235R_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8235R_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8235R_Clone.gameObject;
        }
        
        //C8235L
        if(GUI.Button(new Rect(75,125,60,25), "C8235L")) {
            // Own shift for C8235L is 5.75 to the left.
            GameObject C8235L = GameObject.Find("C8235L_Master");
            var C8235L_Clone = Instantiate(C8235L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            //Translate Only
            if(Selection.activeGameObject.name == "C8205") {C8235L_Clone.transform.Translate(Vector3.forward * 3.5f);
                                                            C8235L_Clone.transform.Translate(Vector3.left * 5.75f);}
            //Rotate
            if(Selection.activeGameObject.name == "C8206R") {C8235L_Clone.transform.Rotate(Vector3.up * 45);
                                                             // 2.75 left plus 5.75 left gives 8.5 left.
                                                             C8235L_Clone.transform.Translate(Vector3.left * 8.5f);}
            if(Selection.activeGameObject.name == "C8206L") {C8235L_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8235L_Clone.transform.Translate(Vector3.left * 3f);}
            //Continous
            if(Selection.activeGameObject.name == "C8207") {C8235L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8235L_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C7036") {C8235L_Clone.transform.Translate(Vector3.forward * 5.25f);
                                                            C8235L_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8202R") {C8235L_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8235L_Clone.transform.Translate(Vector3.left * 7f);}
            if(Selection.activeGameObject.name == "C8202L") {C8235L_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8235L_Clone.transform.Translate(Vector3.left * 4.5f);}
            if(Selection.activeGameObject.name == "C8204R") {C8235L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8235L_Clone.transform.Translate(Vector3.left * 10f);}
            if(Selection.activeGameObject.name == "C8204L") {C8235L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8235L_Clone.transform.Translate(Vector3.left * 1.5f);}
            if(Selection.activeGameObject.name == "C8235R") {C8235L_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8235L_Clone.transform.Translate(Vector3.left * 11.5f);}
            // Zero net shift, matching the C8235R case above.
            if(Selection.activeGameObject.name == "C8235L") C8235L_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
            //Other
            if(Selection.activeGameObject.name == "C7018") {C8235L_Clone.transform.Translate(Vector3.forward * 1.75f);
                                                            C8235L_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8200") {C8235L_Clone.transform.Translate(Vector3.forward * 0.875f);
                                                            C8235L_Clone.transform.Translate(Vector3.left * 5.75f);}
            C8235L_Clone.name = C8235L_Clone.name.Substring(0, 6);
            
            EditorGUIUtility.PingObject(C8235L_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8235L_Clone.gameObject;
        }
        
        //C7018
        if(GUI.Button(new Rect(215,5,60,25), "C7018")) {
            // Same offsets as the C8205 block, with C7018_Master as the source; the checks here
            // have no section comments but test the same thirteen names in the same order.
            GameObject C7018 = GameObject.Find("C7018_Master");
            var C7018_Clone = Instantiate(C7018, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            // Single statements without braces behave the same as the braced forms above, because
            // each if controls only one call.
            if(Selection.activeGameObject.name == "C8205") C7018_Clone.transform.Translate(Vector3.forward * 3.5f);
            if(Selection.activeGameObject.name == "C8206R") {C7018_Clone.transform.Rotate(Vector3.up * 45);
                                                             C7018_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8206L") {C7018_Clone.transform.Rotate(Vector3.up * -45);
                                                             C7018_Clone.transform.Translate(Vector3.right * 2.75f);}
            if(Selection.activeGameObject.name == "C8207") C7018_Clone.transform.Translate(Vector3.forward * 1.75f);
            if(Selection.activeGameObject.name == "C7036") C7018_Clone.transform.Translate(Vector3.forward * 5.25f);
            if(Selection.activeGameObject.name == "C8202R") {C7018_Clone.transform.Rotate(Vector3.up * 45);
                                                             C7018_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8202L") {C7018_Clone.transform.Rotate(Vector3.up * -45);
                                                             C7018_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C8204R") {C7018_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C7018_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C8204L") {C7018_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C7018_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8235R") {C7018_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C7018_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8235L") {C7018_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C7018_Clone.transform.Translate(Vector3.right * 5.75f);}
            if(Selection.activeGameObject.name == "C7018") C7018_Clone.transform.Translate(Vector3.forward * 1.75f);
            if(Selection.activeGameObject.name == "C8200") C7018_Clone.transform.Translate(Vector3.forward * 0.875f);
            // "C7018_Master(Clone)" trimmed to 5 characters gives "C7018".
            C7018_Clone.name = C7018_Clone.name.Substring(0, 5);
            
            EditorGUIUtility.PingObject(C7018_Clone as UnityEngine.Object);
            Selection.activeGameObject = C7018_Clone.gameObject;
        }
        
        //C8200
        if(GUI.Button(new Rect(285,5,60,25), "C8200")) {
            // Same offset table again, with C8200_Master as the source.
            GameObject C8200 = GameObject.Find("C8200_Master");
            var C8200_Clone = Instantiate(C8200, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            if(Selection.activeGameObject.name == "C8205") C8200_Clone.transform.Translate(Vector3.forward * 3.5f);
            if(Selection.activeGameObject.name == "C8206R") {C8200_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8200_Clone.transform.Translate(Vector3.left * 2.75f);}
            if(Selection.activeGameObject.name == "C8206L") {C8200_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8200_Clone.transform.Translate(Vector3.right * 2.75f);}
            if(Selection.activeGameObject.name == "C8207") C8200_Clone.transform.Translate(Vector3.forward * 1.75f);
            if(Selection.activeGameObject.name == "C7036") C8200_Clone.transform.Translate(Vector3.forward * 5.25f);
            if(Selection.activeGameObject.name == "C8202R") {C8200_Clone.transform.Rotate(Vector3.up * 45);
                                                             C8200_Clone.transform.Translate(Vector3.left * 1.25f);}
            if(Selection.activeGameObject.name == "C8202L") {C8200_Clone.transform.Rotate(Vector3.up * -45);
                                                             C8200_Clone.transform.Translate(Vector3.right * 1.25f);}
            if(Selection.activeGameObject.name == "C8204R") {C8200_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8200_Clone.transform.Translate(Vector3.left * 4.25f);}
            if(Selection.activeGameObject.name == "C8204L") {C8200_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8200_Clone.transform.Translate(Vector3.right * 4.25f);}
            if(Selection.activeGameObject.name == "C8235R") {C8200_Clone.transform.Rotate(Vector3.up * 22.5f);
                                                             C8200_Clone.transform.Translate(Vector3.left * 5.75f);}
            if(Selection.activeGameObject.name == "C8235L") {C8200_Clone.transform.Rotate(Vector3.up * (22.5f * -1));
                                                             C8200_Clone.transform.Translate(Vector3.right * 5.75f);}
            if(Selection.activeGameObject.name == "C7018") C8200_Clone.transform.Translate(Vector3.forward * 1.75f);
            // With C8200 selected the copy moves 0.875 forward, the shortest forward step in the
            // table.
            if(Selection.activeGameObject.name == "C8200") C8200_Clone.transform.Translate(Vector3.forward * 0.875f);
            C8200_Clone.name = C8200_Clone.name.Substring(0, 5);
            
            EditorGUIUtility.PingObject(C8200_Clone as UnityEngine.Object);
            Selection.activeGameObject = C8200_Clone.gameObject;
        }
        
        // Unlike the placement buttons, this one adds a copy only when C8202R or C8202L is
        // selected, using the matching R or L source, and leaves the copy at the selected pose
        // with no offset. It neither pings nor selects the copy, so the selection stays on the
        // original object and other buttons can still be applied to it.
        if(GUI.Button(new Rect(145,35,60,25), "C8240")) {
            // The name is read before any lookup, so a selection is required here as in every
            // other block.
            if(Selection.activeGameObject.name == "C8202R") {GameObject C8240R = GameObject.Find("C8240R_Master");
            var C8240R_Clone = Instantiate(C8240R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            // Keeping 5 characters of "C8240R_Master(Clone)" gives "C8240", so the R copy and the
            // L copy end up with the same name.
            C8240R_Clone.name = C8240R_Clone.name.Substring(0, 5);}
            if(Selection.activeGameObject.name == "C8202L") {GameObject C8240L = GameObject.Find("C8240L_Master");
            var C8240L_Clone = Instantiate(C8240L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8240L_Clone.name = C8240L_Clone.name.Substring(0, 5);}
        }
        // Same pattern for C8206R and C8206L, using the C8228R or C8228L source; any other
        // selection makes the press do nothing.
        if(GUI.Button(new Rect(145,65,60,25), "C8228")) {
            if(Selection.activeGameObject.name == "C8206R") {GameObject C8228R = GameObject.Find("C8228R_Master");
            var C8228R_Clone = Instantiate(C8228R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8228R_Clone.name = C8228R_Clone.name.Substring(0, 5);}
            if(Selection.activeGameObject.name == "C8206L") {GameObject C8228L = GameObject.Find("C8228L_Master");
            var C8228L_Clone = Instantiate(C8228L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8228L_Clone.name = C8228L_Clone.name.Substring(0, 5);}
        }
        // Same pattern for C8204R and C8204L with the C8224 sources.
        if(GUI.Button(new Rect(145,95,60,25), "C8224")) {
            if(Selection.activeGameObject.name == "C8204R") {GameObject C8224R = GameObject.Find("C8224R_Master");
            var C8224R_Clone = Instantiate(C8224R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8224R_Clone.name = C8224R_Clone.name.Substring(0, 5);}
            if(Selection.activeGameObject.name == "C8204L") {GameObject C8224L = GameObject.Find("C8224L_Master");
            var C8224L_Clone = Instantiate(C8224L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8224L_Clone.name = C8224L_Clone.name.Substring(0, 5);}
        }
        // Same pattern for C8235R and C8235L with the C8238 sources.
        if(GUI.Button(new Rect(145,125,60,25), "C8238")) {
            if(Selection.activeGameObject.name == "C8235R") {GameObject C8238R = GameObject.Find("C8238R_Master");
            var C8238R_Clone = Instantiate(C8238R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8238R_Clone.name = C8238R_Clone.name.Substring(0, 5);}
            if(Selection.activeGameObject.name == "C8235L") {GameObject C8238L = GameObject.Find("C8238L_Master");
            var C8238L_Clone = Instantiate(C8238L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8238L_Clone.name = C8238L_Clone.name.Substring(0, 5);}
        }
        
        // Places one or more C8223R copies along the selected object, depending on its name; none
        // of them is selected, so the selection does not move.
        if(GUI.Button(new Rect(215,35,60,25), "C8223R")) {
            // The number of copies follows the forward distance the placement blocks use for the
            // selected name, divided by 1.75: C8207 gets one copy at 0, C8205 two at 0 and 1.75,
            // and C7036 three at 0, 1.75 and 3.5. The checks are nested, and the double closing
            // brace after the C7036 copy also closes this outer block.
            if(Selection.activeGameObject.name == "C8207" || Selection.activeGameObject.name == "C8205" || Selection.activeGameObject.name == "C7036") {GameObject C8223R = GameObject.Find("C8223R_Master");
            var C8223R_Clone = Instantiate(C8223R, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8223R_Clone.name = C8223R_Clone.name.Substring(0, 5);
            // Second copy for C8205 and C7036. It looks up the same source again, starts at the
            // selected pose and moves 1.75 forward in its own space.
            if(Selection.activeGameObject.name == "C8205" || Selection.activeGameObject.name == "C7036") {GameObject C8223R_Clone2 = GameObject.Find("C8223R_Master");
                var C8223R_Clone2_Res = Instantiate(C8223R_Clone2, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                C8223R_Clone2_Res.transform.Translate(Vector3.forward * 1.75f);
            C8223R_Clone2_Res.name = C8223R_Clone2_Res.name.Substring(0, 5);}
            // Third copy, only for C7036, placed 3.5 forward.
            if(Selection.activeGameObject.name == "C7036") {GameObject C8223R_Clone3 = GameObject.Find("C8223R_Master");
                var C8223R_Clone3_Res = Instantiate(C8223R_Clone3, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                C8223R_Clone3_Res.transform.Translate(Vector3.forward * 3.5f);
            C8223R_Clone3_Res.name = C8223R_Clone3_Res.name.Substring(0, 5);}}
            // Outside the nested block: a C8200 selection uses a different source, C8223RH_Master,
            // once and with no offset.
            if(Selection.activeGameObject.name == "C8200") {GameObject C8223RH = GameObject.Find("C8223RH_Master");
            var C8223RH_Clone = Instantiate(C8223RH, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            // Trimming to 5 characters names this copy "C8223" as well.
            C8223RH_Clone.name = C8223RH_Clone.name.Substring(0, 5);}
        }
        // Left counterpart of the C8223R button, with the same counts and spacing but the C8223L
        // and C8223LH sources.
        if(GUI.Button(new Rect(285,35,60,25), "C8223L")) {
            if(Selection.activeGameObject.name == "C8207" || Selection.activeGameObject.name == "C8205" || Selection.activeGameObject.name == "C7036") {GameObject C8223L = GameObject.Find("C8223L_Master");
            var C8223L_Clone = Instantiate(C8223L, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8223L_Clone.name = C8223L_Clone.name.Substring(0, 5);
            if(Selection.activeGameObject.name == "C8205" || Selection.activeGameObject.name == "C7036") {GameObject C8223L_Clone2 = GameObject.Find("C8223L_Master");
                var C8223L_Clone2_Res = Instantiate(C8223L_Clone2, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                C8223L_Clone2_Res.transform.Translate(Vector3.forward * 1.75f);
            C8223L_Clone2_Res.name = C8223L_Clone2_Res.name.Substring(0, 5);}
            if(Selection.activeGameObject.name == "C7036") {GameObject C8223L_Clone3 = GameObject.Find("C8223L_Master");
                var C8223L_Clone3_Res = Instantiate(C8223L_Clone3, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                C8223L_Clone3_Res.transform.Translate(Vector3.forward * 3.5f);
            C8223L_Clone3_Res.name = C8223L_Clone3_Res.name.Substring(0, 5);}}
            if(Selection.activeGameObject.name == "C8200") {GameObject C8223LH = GameObject.Find("C8223LH_Master");
            var C8223LH_Clone = Instantiate(C8223LH, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
            C8223LH_Clone.name = C8223LH_Clone.name.Substring(0, 5);}
        }
        // Places copies of WP_Master relative to the selected object and names them from WPNumber.
        // Straight names get one copy, each curve pair gets two, and any other selection gets
        // none. The selection is not changed, so pressing again with the same selection adds more
        // copies at the same spots with higher numbers.
        if(GUI.Button(new Rect(285,95,60,25), "WP")) {
            // These five are the names that the placement blocks only move forward, so one copy is
            // placed here, shifted sideways only.
            if(Selection.activeGameObject.name == "C8207" || Selection.activeGameObject.name == "C8205" || Selection.activeGameObject.name == "C7036" || Selection.activeGameObject.name == "C8200" || Selection.activeGameObject.name == "C7018") {
            GameObject WP = GameObject.Find("WP_Master");
            var WP_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                // Moves the copy 0.375 to the right in its own space; every curve case below folds
                // the same 0.375 into its sideways distance.
                WP_Clone.transform.Translate(Vector3.right * 0.375f);
                // With WPNumber at 1, this copy is named WP1 and the counter becomes 2.
                WP_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
            }
            // Short curves get two waypoints, like the longer ones.
            if(Selection.activeGameObject.name == "C8202R" || Selection.activeGameObject.name == "C8202L") {
            GameObject WP = GameObject.Find("WP_Master");
            var WP_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8202R") {
                    // The C8202R centre shift of 1.25 left, less the 0.375 right offset, gives
                    // 0.875 left.
                    WP_Clone.transform.Translate(Vector3.left * 0.875f);
                }
                else {
                    // For C8202L, 1.25 right plus 0.375 right gives 1.625 right.
                    WP_Clone.transform.Translate(Vector3.right * 1.625f);
                }
                WP_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
                // The second copy reuses the source found above and starts at the same selected
                // pose before its rotation is overwritten.
                var WP2_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8202R") {
                    // Sets an absolute rotation: the selected yaw plus 22.5 degrees, half of the
                    // 45 degree turn C8202R gets in the placement blocks, with x and z tilt set to
                    // 0. The next Translate then moves along this rotated left axis, so the second
                    // copy lands at a different point than the first even though the distance is
                    // the same 0.875.
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y + 22.5f, 0);
                    WP2_Clone.transform.Translate(Vector3.left * 0.875f);
                }
                else {
                    // Mirror for C8202L: yaw minus 22.5, then 1.625 along the rotated right axis.
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y - 22.5f, 0);
                    WP2_Clone.transform.Translate(Vector3.right * 1.625f);
                }
                // A curve press uses two numbers; starting from 3, for example, it names WP3 and
                // WP4 and leaves the counter at 5.
                WP2_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
            }
            // Same two-copy layout for the C8206 pair, with sideways distances of 2.75 - 0.375 =
            // 2.375 left and 2.75 + 0.375 = 3.125 right.
            if(Selection.activeGameObject.name == "C8206R" || Selection.activeGameObject.name == "C8206L") {
            GameObject WP = GameObject.Find("WP_Master");
            var WP_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8206R") {
                    WP_Clone.transform.Translate(Vector3.left * 2.375f);
                }
                else {
                    WP_Clone.transform.Translate(Vector3.right * 3.125f);
                }
                WP_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
                var WP2_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8206R") {
                    // The extra yaw is again 22.5, half of the 45 degree turn these names get in
                    // the placement blocks.
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y + 22.5f, 0);
                    WP2_Clone.transform.Translate(Vector3.left * 2.375f);
                }
                else {
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y - 22.5f, 0);
                    WP2_Clone.transform.Translate(Vector3.right * 3.125f);
                }
                WP2_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
            }
            // C8204 pair: 4.25 - 0.375 = 3.875 left and 4.25 + 0.375 = 4.625 right.
            if(Selection.activeGameObject.name == "C8204R" || Selection.activeGameObject.name == "C8204L") {
            GameObject WP = GameObject.Find("WP_Master");
            var WP_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8204R") {
                    WP_Clone.transform.Translate(Vector3.left * 3.875f);
                }
                else {
                    WP_Clone.transform.Translate(Vector3.right * 4.625f);
                }
                WP_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
                var WP2_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8204R") {
                    // Here the extra yaw is 11.25, half of the 22.5 degree turn these names get in
                    // the placement blocks.
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y + 11.25f, 0);
                    WP2_Clone.transform.Translate(Vector3.left * 3.875f);
                }
                else {
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y - 11.25f, 0);
                    WP2_Clone.transform.Translate(Vector3.right * 4.625f);
                }
                WP2_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
            }
            // C8235 pair: 5.75 - 0.375 = 5.375 left and 5.75 + 0.375 = 6.125 right, with the
            // second copy turned by 11.25 degrees as in the C8204 pair.
            if(Selection.activeGameObject.name == "C8235R" || Selection.activeGameObject.name == "C8235L") {
            GameObject WP = GameObject.Find("WP_Master");
            var WP_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8235R") {
                    WP_Clone.transform.Translate(Vector3.left * 5.375f);
                }
                else {
                    WP_Clone.transform.Translate(Vector3.right * 6.125f);
                }
                WP_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
                var WP2_Clone = Instantiate(WP, new Vector3(Selection.activeTransform.position.x, Selection.activeTransform.position.y, Selection.activeTransform.position.z), Selection.activeTransform.rotation);
                if(Selection.activeGameObject.name == "C8235R") {
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y + 11.25f, 0);
                    WP2_Clone.transform.Translate(Vector3.left * 5.375f);
                }
                else {
                    WP2_Clone.transform.rotation = Quaternion.Euler(0, Selection.activeTransform.transform.rotation.eulerAngles.y - 11.25f, 0);
                    WP2_Clone.transform.Translate(Vector3.right * 6.125f);
                }
                WP2_Clone.name = "WP" + WPNumber;
                WPNumber += 1;
            }
        }
        // Resets only the counter; existing WP copies keep their names, so the next WP press
        // produces WP1 again.
        if(GUI.Button(new Rect(285,125,60,25), "Reset WP")) WPNumber = 1;
    }
}
