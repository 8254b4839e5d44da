/*
 * Places UI panels under one of four scene layers found by tag: Canvas, Lobby, BasePanel and
 * TipShowLayer. Each layer is looked up on first use and then cached. The Create methods fetch a
 * ResourceManager by resource name, load a prefab, and instantiate it in a callback that runs when
 * loading finishes. The instance is then named, its local transform is reset, and it gets a
 * LuaBehaviour before the Lua callback runs. The Close methods destroy a direct child of a layer
 * by its exact name.
 */
using System;
using UnityEngine;
using System.Collections;
using LuaInterface;

namespace LuaFramework
{
    public class PanelManager : Manager
    {
        public PanelManager()
        {
        }

        void Start()
        {
        }

        //用Tag来标记各层级获取它们的Transform
        Transform parent;
        /// <summary>
        /// Returns null while no object tagged "Canvas" exists, and repeats the tag search on every
        /// call until one is found and cached.
        /// </summary>
        Transform Parent
        {
            get
            {
                if (parent == null)
                {
                    GameObject go = GameObject.FindWithTag("Canvas");

                    if (go != null) parent = go.transform;
                }
                return parent;
            }
        }

        Transform tipparent;
        /// <summary>
        /// Same lazy lookup as Parent, for the object tagged "Lobby".
        /// </summary>
        Transform RoomParent
        {
            get
            {
                if (roomparent == null)
                {
                    GameObject go = GameObject.FindWithTag("Lobby");

                    if (go != null) roomparent = go.transform;
                }
                return roomparent;
            }
        }

        Transform roomparent;
        /// <summary>
        /// Hides the tagged object only on the call that first caches it, so base panels created
        /// under it stay invisible until other code activates the layer.
        /// </summary>
        Transform BasePanel
        {
            get
            {
                if (basepanel == null)
                {
                    GameObject go = GameObject.FindWithTag("BasePanel");

                    if (go != null)
                    { 
                        basepanel = go.transform;
                        basepanel.gameObject.SetActive(false);
                    }
                }
                return basepanel;
            }
        }

        Transform basepanel;
        /// <summary>
        /// Same lazy lookup as Parent, for the object tagged "TipShowLayer".
        /// </summary>
        Transform TipParent
        {
            get
            {
                if (tipparent == null)
                {
                    GameObject go = GameObject.FindWithTag("TipShowLayer");

                    if (go != null) tipparent = go.transform;
                }
                return tipparent;
            }
        }

        /// <summary>
        /// Moves an existing object under the Canvas layer and resets its scale, position and
        /// rotation so it sits at the parent's origin, then gives it Lua behaviour.
        /// </summary>
        public void onSetParent(GameObject gameobj)
        {
            gameobj.transform.SetParent(Parent);
            gameobj.transform.localScale = Vector3.one;
            gameobj.transform.localPosition = Vector3.zero;
            gameobj.transform.localEulerAngles = new Vector3(0, 0, 0);
            gameobj.AddComponent<LuaBehaviour>();
        }

        /// <summary>
        /// Same as onSetParent, but under the Lobby layer.
        /// </summary>
        public void onSetRoomParent(GameObject gameobj)
        {
            gameobj.transform.SetParent(RoomParent);
            gameobj.transform.localScale = Vector3.one;
            gameobj.transform.localPosition = Vector3.zero;
            gameobj.transform.localEulerAngles = new Vector3(0, 0, 0);
            gameobj.AddComponent<LuaBehaviour>();
        }

        /// <summary>
        /// The named object must be a direct child of the BasePanel layer, because Find returns
        /// null when it is not.
        /// </summary>
        public GameObject getBasePanelChild(string name)
        {
           return BasePanel.Find(name).gameObject;
        }

        /// <summary>
        /// Example: name "Login" gives the child name "LoginPanel" and the bundle "login.unity3d".
        /// An empty tagname keeps the prefab's own tag.
        /// </summary>
        public void CreatePanel(string resname, string name, LuaFunction func = null,string tagname="")
        {
            string uiName    = name + "Panel";
            string assetName = name.ToLower() + ".unity3d";

            ResourceManager resmgr = LuaHelper.GetResListManager().GetResManage(resname);
            if (resmgr==null)
            {
                Debug.Log("CreatePanel res: " + resname + "  is nil  assetname:"+ assetName+"   uiname:"+ uiName);
                return;
            }

            // Skips loading when a child with this name already sits directly under the Canvas
            // layer, so the same panel is not opened twice.
            if (Parent.Find(uiName))
                return;

            // Runs once loading finishes; an empty result, or a first object that is not a
            // GameObject, creates nothing and does not call func.
            resmgr.LoadPrefab(assetName, uiName, delegate(UnityEngine.Object[] objs) {
                if (objs.Length == 0) return;
                GameObject prefab = objs[0] as GameObject;

                if (prefab == null){
                    return;
                }

                GameObject t = Instantiate(prefab) as GameObject;
                t.name = uiName;
                t.layer = LayerMask.NameToLayer("Default");
                if (tagname != string.Empty)
                {
                    t.tag = tagname;
                }
                t.transform.SetParent(Parent);
                t.transform.localScale = Vector3.one;
                // Unlike room panels, which sit at zero, these panels are placed at local z -3.
                t.transform.localPosition = new Vector3(0, 0, -3);
                t.transform.localRotation = Quaternion.identity;
                t.AddComponent<LuaBehaviour>();
                // The Lua callback receives the new instance after its LuaBehaviour has been
                // attached.
                if (func != null)  func.Call(t);
                Debug.LogWarning("CreatePanel::>> " + name + " " + prefab );
            });
        }

        /// <summary>
        /// Unlike CreatePanel, this has no check for an existing child, so each call can add
        /// another instance under the Lobby layer.
        /// </summary>
        public void CreateRoomPanel(string resname, string name, LuaFunction func = null)
        {
            string uiName = name + "Panel";
            string assetName = name.ToLower() + ".unity3d";

            ResourceManager resmgr = LuaHelper.GetResListManager().GetResManage(resname);
            if (resmgr == null)
            { 
                Debug.Log("CreatePanel res: " + resname + "  is nil  assetname:" + assetName + "   uiname:" + uiName);
                return;
            }

            resmgr.LoadPrefab(assetName, uiName, delegate (UnityEngine.Object[] objs) {
                if (objs.Length == 0) return;
                GameObject prefab = objs[0] as GameObject;

                if (prefab == null)
                {
                   return;
                }

                GameObject t = Instantiate(prefab) as GameObject;
                t.name = uiName;
                t.layer = LayerMask.NameToLayer("Default");
                t.transform.SetParent(RoomParent);
                t.transform.localScale = Vector3.one;
                t.transform.localPosition = Vector3.zero;
                t.transform.localRotation = Quaternion.identity;
                t.AddComponent<LuaBehaviour>();
                if (func != null) func.Call(t);
                Debug.LogWarning("CreatePanel::>> " + name + " " + prefab);
            });
        }

        /// <summary>
        /// Loads several prefabs from a single bundle. Each instance is named exactly as its entry
        /// in names, without the "Panel" suffix, and gets no LuaBehaviour. func is called once,
        /// with no arguments, after all of them are created.
        /// </summary>
        public void CreateBasePanel(string resname, string abname, System.Collections.ArrayList names, LuaFunction func = null)
        {
            string assetName = abname.ToLower() + ".unity3d";

            ResourceManager resmgr = LuaHelper.GetResListManager().GetResManage(resname);
            if (resmgr == null)
            {
                Debug.Log("CreatePanel res: " + resname + "  is nil  assetname:" + assetName);
                return;
            }

            // Every element of names must be a string, because ToArray(typeof(string)) throws on
            // any other type.
            resmgr.LoadPrefab(assetName, (string[])names.ToArray(typeof(string)), delegate (UnityEngine.Object[] objs) {
                if (objs.Length == 0) return;

                for (int i = 0; i < objs.Length; i++)
                {
                    GameObject prefab = objs[i] as GameObject;
                    GameObject t = Instantiate(prefab) as GameObject;
                    // The loaded object at index i takes the name at the same index of names.
                    t.name = (string)names[i];
                    t.layer = LayerMask.NameToLayer("Default");
                    t.transform.SetParent(BasePanel);
                    t.transform.localScale = Vector3.one;
                    t.transform.localPosition = Vector3.zero;
                    t.transform.localEulerAngles = new Vector3(0, 0, 0);
                }

                if (func != null) func.Call();

                Debug.LogWarning("CreateBasePanel::>> " + abname);
             });
        }

        /// <summary>
        /// Same flow as CreatePanel, placed under the TipShowLayer layer, with a duplicate check
        /// against that layer.
        /// </summary>
        public void CreateTipPanel(string resname, string name, LuaFunction func = null)
        {
            string uiName = name + "Panel";
            string assetName = name.ToLower() + ".unity3d";

            ResourceManager resmgr = LuaHelper.GetResListManager().GetResManage(resname);
            if (resmgr == null)
            {
                Debug.Log("CreatePanel res: " + resname + "  is nil  assetname:" + assetName + "   uiname:" + uiName);
                return;
            }

            if (TipParent.Find(uiName))
                return;

            resmgr.LoadPrefab(assetName, uiName, delegate (UnityEngine.Object[] objs) {
                if (objs.Length == 0) return;
                GameObject prefab = objs[0] as GameObject;

                if (prefab == null)
                {
                    return;
                }

                GameObject t = Instantiate(prefab) as GameObject;
                t.name = uiName;
                t.layer = LayerMask.NameToLayer("Default");

                t.transform.SetParent(TipParent);
                t.transform.localScale = Vector3.one;
                t.transform.localPosition = new Vector3(0, 0, -3);
                t.transform.localRotation = Quaternion.identity;
                t.AddComponent<LuaBehaviour>();
                if (func != null) func.Call(t);
                Debug.LogWarning("CreatePanel::>> " + name + " " + prefab);
            });
        }

        /// <summary>
        /// The name must be the full child name, including the "Panel" suffix added by the Create
        /// methods. Destroy takes effect at the end of the frame, so a Find in the same frame still
        /// finds the panel.
        /// </summary>
        public void CloseRoomPanel(string name)
        {
            string targetPanel = name;
            Transform transform = RoomParent.Find(targetPanel);
            if (transform == null) return;
            Destroy(transform.gameObject);
        }
        /// <summary>
        /// Same as CloseRoomPanel, for direct children of the Canvas layer.
        /// </summary>
        public void ClosePanel(string name)
        {
            string targetPanel = name;
            Transform transform = Parent.Find(targetPanel);
            if (transform == null) return;
            Destroy(transform.gameObject);
        }
        /// <summary>
        /// Same as CloseRoomPanel, for direct children of the TipShowLayer layer.
        /// </summary>
        public void CloseTipPanel(string name)
        {
            string targetPanel = name;
            Transform transform = TipParent.Find(targetPanel);
            if (transform == null) return;
            Destroy(transform.gameObject);
        }
    }
}
