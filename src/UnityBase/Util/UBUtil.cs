/*
 * Helpers for a Unity game that turn a byte array into a UTF-8 reader, convert Y-axis angles
 * between a frame measured from +X and one measured from +Z, search transform hierarchies by name
 * or by component, clone objects, wrap PlayerPrefs as typed key-value storage, and convert colors
 * to and from hex strings and packed ints. Most methods are virtual so a subclass can replace
 * them. The constructor only records the environment flag, so Init must run before compresser is
 * used. The public scratch fields are shared mutable state, and CalAngleYRight overwrites tv3 on
 * every call.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;

namespace UnityBase.Util
{
    //--------------------------------------------------
    /**
     * @brief 实用工具类
     */
    public class UBUtil
    {
        //--------------------------------------------------
        /** 构造函数，参数说明是否游戏环境，游戏环境则部分工具不需要启用 */
        public UBUtil(bool isGameEnv = true)
        {
            // The flag is exposed through isGameEnv; no method in this class reads it.
            m_isGameEnv = isGameEnv;
        }

        public virtual void Init()
        {
            // Repeated Init calls keep the existing Compresser rather than replacing it.
            if (compresser == null)
            {
                compresser = new Compresser();
            }

        }

        //--------------------------------------------------
        protected bool m_isGameEnv = false;

        public Compresser compresser;

        public bool isGameEnv
        {
            get
            {
                return m_isGameEnv;
            }
        }

        //--------------------------------------------------
        public virtual BReader GetBytesReader(byte[] bytes)
        {
            // The reader works over a stream on the given array, with UTF-8 as its text encoding.
            return new BReader(new MemoryStream(bytes), Encoding.UTF8);
        }

        //--------------------------------------------------
        static Vector3 calcVec = new Vector3(0, 0, -1);

        /// <summary>
        /// Reusable scratch values; any caller holding tv3 sees it change whenever CalAngleYRight
        /// runs.
        /// </summary>
        public Vector2 tv2 = Vector2.zero;
        public Vector3 tv3 = Vector3.zero;
        public Vector4 tv4 = Vector4.zero;
        public Quaternion tqt = Quaternion.identity;
        public Rect tRect = Rect.zero;

        public virtual float CalAngleY(Vector3 from, Vector3 to)
        {
            // Vector3.Angle is unsigned (0 to 180), so the sign of the cross product's y picks the
            // side: from right (1,0,0) to forward (0,0,1) the cross is (0,-1,0), giving 360 - 90 =
            // 270. Equal directions give 360, not 0.
            Vector3 axis = Vector3.Cross(from, to);
            float angleFramTo = Vector3.Angle(from, to);
            return axis.y > 0 ? angleFramTo : 360 - angleFramTo;
        }

        public virtual float CalAngleYRight(float x, float z)
        {
            // Y is zeroed so only the horizontal direction counts; CalAngleYRight(0, 1) yields 270
            // as traced in CalAngleY.
            tv3.Set(x, 0, z);
            return CalAngleY(Vector3.right, tv3);
        }

        public virtual float Angle2Client(float angleY)
        {
            // Rotates +X by angleY and measures the result from +Z: angleY 0 leaves +X, and
            // CalAngleY(forward, right) gives 90.
            Vector3 serverForick = Vector3.right;
            serverForick = Quaternion.Euler(0, angleY, 0) * serverForick;
            return CalAngleY(Vector3.forward, serverForick);
        }

        public virtual float Angle2Server(float angleY)
        {
            // The reverse mapping: rotates +Z by angleY and measures from +X, so 0 gives 270 and
            // 90 gives 360 rather than 0.
            Vector3 ClientForick = Vector3.forward;
            ClientForick = Quaternion.Euler(0, angleY, 0) * ClientForick;
            return CalAngleY(Vector3.right, ClientForick);
        }

        public virtual float GetSimpleDistanceFromMainCamera(Vector3 worldPos)
        {
            // Requires a camera tagged MainCamera; Camera.main is null without one.
            return Vector3.Distance(Camera.main.transform.position, worldPos);
        }

        public T FindChild<T>(GameObject go, string childName, bool bSearchChild = true) where T : UnityEngine.Component
        {
            if (go == null)
            {
                return null;
            }

            // Returns null both when no child matches and when the match lacks a T component.
            Transform fd = FindTfChild(go.transform, childName, bSearchChild);
            if (fd != null)
            {
                return fd.GetComponent<T>();
            }

            return null;
        }

        public GameObject FindGoChild(GameObject go, string childName, bool bSearchChild = true)
        {
            if (go == null)
            {
                return null;
            }

            Transform fd = FindTfChild(go.transform, childName, bSearchChild);
            if (fd != null)
            {
                return fd.gameObject;
            }

            return null;
        }

        public T FindChild<T>(Transform t, string childName, bool bSearchChild = true) where T : UnityEngine.Component
        {
            if (t == null)
            {
                return null;
            }

            // Unlike the GameObject overload, this one rejects an empty name before delegating,
            // though FindTfChild checks it again.
            if (string.IsNullOrEmpty(childName))
            {
                return null;
            }

            Transform fd = FindTfChild(t, childName, bSearchChild);
            if (fd != null)
            {
                return fd.GetComponent<T>();
            }

            return null;
        }

        public Transform FindTfChild(Transform tf, string childName, bool bSearchChild = true)
        {
            if (tf == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(childName))
            {
                return null;
            }

            // All direct children are compared before any descent, so a direct child named X wins
            // over a deeper X under an earlier sibling.
            for (int i = 0; i < tf.childCount; i++)
            {
                if (tf.GetChild(i).name == childName)
                {
                    return tf.GetChild(i);
                }
            }

            // With bSearchChild false only the direct children are examined.
            if (!bSearchChild)
            {
                return null;
            }

            Transform ss;
            for (int i = 0; i < tf.childCount; i++)
            {
                // Deeper levels are searched depth-first in child order, and the first hit ends
                // the search.
                ss = FindTfChild(tf.GetChild(i), childName, bSearchChild);
                if (ss != null)
                {
                    return ss;
                }
            }

            return null;
        }

        public T FindInParents<T>(Transform trans) where T : UnityEngine.Component
        {
            if (trans == null)
            {
                return null;
            }
            // The object itself is checked first, then each parent up to the root; null if none
            // has T.
            T comp = trans.GetComponent<T>();

            if (comp == null)
            {
                Transform t = trans.transform.parent;
                while (t != null && comp == null)
                {
                    comp = t.gameObject.GetComponent<T>();
                    t = t.parent;
                }
            }
            return comp;
        }

        public Component GetAddComponent<T>(Transform t) where T : Component
        {
            if (t == null)
            {
                return null;
            }
            // Returns an existing component when present and adds one otherwise; the declared
            // return type is Component, so callers must cast.
            T temp = t.GetComponent<T>();
            if (temp == null)
            {
                temp = t.gameObject.AddComponent<T>();
            }
            return temp;
        }

        public Component GetAddComponent(Transform t, Type type)
        {
            if (t == null)
            {
                return null;
            }
            Component temp = t.GetComponent(type);
            if (temp == null)
            {
                temp = t.gameObject.AddComponent(type);
            }
            return temp;
        }

        //--------------------------------------------------
        public virtual GameObject Clone(GameObject go, Transform parent, string cloneChildName = null)
        {
            if (!string.IsNullOrEmpty(cloneChildName))
            {
                // When a child name is given, the template becomes that descendant, found through
                // the shared UB.ubUtil instance; a missing child makes Clone return null.
                go = UB.ubUtil.FindGoChild(go, cloneChildName);
            }
            if (go == null)
            {
                return null;
            }
            GameObject newGO = UnityEngine.Object.Instantiate(go, parent) as GameObject;
            // Scale and local position are reset so the clone sits at the parent's origin at unit
            // scale; rotation keeps the template's value.
            newGO.transform.localScale = Vector3.one;
            newGO.transform.localPosition = Vector3.zero;
            return newGO;
        }

        //--------------------------------Key-Value Data-----------------------------
        public virtual int GetInt32(string key, int defaultValue)
        {
            return PlayerPrefs.GetInt(key, defaultValue);
        }

        public virtual void SetInt32(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
        }

        public virtual void SetInt64(string key, long value)
        {
            // PlayerPrefs has no 64-bit integer, so the value is stored as its decimal string.
            PlayerPrefs.SetString(key, value.ToString());
        }

        public virtual long GetInt64(string key, long defaultValue)
        {
            // An empty stored string yields 0, not the default, and an unparsable one such as
            // "abc" also yields 0 because TryParse leaves res at 0.
            string time = GetString(key, defaultValue.ToString());
            if (string.IsNullOrEmpty(time))
            {
                return 0;
            }
            long res;
            long.TryParse(time, out res);
            return res;
        }

        public virtual bool GetBool(string key, bool defaultValue)
        {
            // Stored as 1 or 0; any positive stored int reads as true, zero or negative as false.
            return GetInt32(key, (defaultValue ? 1 : 0)) > 0;
        }

        public virtual void SetBool(string key, bool value)
        {
            SetInt32(key, (value ? 1 : 0));
        }

        public virtual float GetFloat(string key, float defaultValue)
        {
            return PlayerPrefs.GetFloat(key, defaultValue);
        }

        public virtual void SetFloat(string key, float value)
        {
            PlayerPrefs.SetFloat(key, value);
        }

        public virtual string GetString(string key, string defaultValue)
        {
            return PlayerPrefs.GetString(key, defaultValue);
        }

        public virtual void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        public virtual bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);

        }

        public virtual void DeleteKey(string key)
        {
            PlayerPrefs.DeleteKey(key);
        }

        //--------------------------------Color-----------------------------
        public virtual Color NewColor(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                // An empty string falls back to white.
                str = "0xFFFFFF";
            }
            // A leading "#" or a case-insensitive "0x" is stripped and the rest parsed as hex;
            // int.Parse throws on invalid digits.
            if (str.Substring(0, 1) == "#")
            {
                str = str.Substring(1);
            }
            else if (str.Length >= 2 && str.ToLower().Substring(0, 2) == "0x")
            {
                str = str.Substring(2);
            }
            return NewColor(int.Parse(str, System.Globalization.NumberStyles.HexNumber));
        }

        public virtual Color NewColor(int un)
        {
            // Uses the low 24 bits as 0xRRGGBB with alpha 1: 0xFF8000 gives r 1, g 128/255 (about
            // 0.502), b 0.
            return new Color((((un & 0xff0000) >> 16)) / 255.0f, (((un & 0x00ff00) >> 8)) / 255.0f, (((un & 0x0000ff) >> 0)) / 255.0f);
        }

        public virtual int ColorToInt(Color c)
        {
            // Packs each channel, rounded from the 0 to 1 range, as 0xRRGGBBAA; opaque white is
            // 0xFFFFFFFF, which as an int is -1.
            return (Mathf.RoundToInt(c.r * 255f) << 24) | (Mathf.RoundToInt(c.g * 255f) << 16) | (Mathf.RoundToInt(c.b * 255f) << 8) | Mathf.RoundToInt(c.a * 255f);
        }

        public virtual string ColorToStr(Color c)
        {
            // The format has no padding, so leading zero bytes vanish: opaque black (0x000000FF)
            // becomes "0xFF".
            return string.Format("0x{0:X}", ColorToInt(c));
        }

        public virtual string GetColorTextStr(Color c, string text)
        {
            // X8 pads to eight hex digits, so opaque red becomes <color=#FF0000FF>.
            return string.Format("<color=#{0:X8}>{1}</color>", ColorToInt(c), text);
        }

        public virtual string GetColorTextStr(string colorStr, string text)
        {
            // The string is inserted after the '#' as is, so it must not carry its own prefix.
            return string.Format("<color=#{0}>{1}</color>", colorStr, text);
        }
    }
}
