/*
 * Bridges the game to Android-side login, role, payment and network functions by calling named
 * methods on Unity's current activity through AndroidJavaObject. Login, EnterGame, UpdateRole,
 * Pay, SwitchLogin, Logout and exit return at once when GameConst.isSDK is false. Results come
 * back through the On… methods as strings, several of them '#'-separated, and these fill the
 * public fields here. Login depends on OnInitResult having set isInit, and it retries every three
 * seconds until then. OnLoginResult passes the parsed user to the Lua function AdMgr.LoginFinish.
 */
using UnityEngine;
using System;
using System.Collections;

public class PlatformSDK : MonoSingleton<PlatformSDK>
{
    /// <summary>
    /// Set only by OnInitResult, and Login does not call into Java until it is true.
    /// </summary>
    public bool isInit = false;
    public void InitSDK()
    {
        Debug.Log("initSdk");
    }

    public void Login()
    {
        if (!GameConst.isSDK)
            return;
        Debug.Log("LoginSdk");
        if (!isInit)
        {
            Debug.LogError("初始化未完成");
            // Each retry calls Login again, which starts another coroutine while init is still
            // pending, so the retries continue without limit.
            StartCoroutine(LoginAgain());
            return;
        }
        // The activity is looked up on every call, and a null activity skips the call silently.
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");
        if (mJavaOjbect != null) {
            mJavaOjbect.Call("login");
        }
    }

    IEnumerator LoginAgain()
    {
        yield return new WaitForSeconds(3);
        Login();
    }

    public void EnterGame(int serverId, string serverName, string roleId,
         string roleName, int roleLevel, int balance, int power, string extra)
    {
        if (!GameConst.isSDK)
            return;
        Debug.Log("EnterGame: roleid: " + roleId + ", roleName: " + roleName);
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");

        if (mJavaOjbect != null) {
            // Call matches the Java method by name and by argument types, so the order and the
            // int/string types here must match the Java side.
            mJavaOjbect.Call("enterGame", serverId, serverName, roleId, roleName, roleLevel, balance, power, extra);
        }
    }

    public void UpdateRole(int serverId, string serverName, string roleId,
        string roleName, int roleLevel, int balance, int power, string extra)
    {
        if (!GameConst.isSDK)
            return;
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");

        if (mJavaOjbect != null) {
            mJavaOjbect.Call("updateRole", serverId, serverName, roleId, roleName, roleLevel, balance, power, extra);
        }
    }

    public void Pay(string productId, string productName, string productDesc, int buyCount,
         int balance, string payExtra, int price, int productRadio, int serverId,
         string serverName, string roleId, string roleName, int roleLevel,
         int vipLevel, string nfURL)
    {
        if (!GameConst.isSDK)
            return;
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");

        if (mJavaOjbect != null) {
            mJavaOjbect.Call("pay", productId, productName, productDesc, buyCount,
                balance, payExtra, price, productRadio, serverId, serverName, roleId,
                roleName, roleLevel, vipLevel, nfURL);
        }
    }
    public void SwitchLogin()
    {
        if (!GameConst.isSDK)
            return;
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");

        if (mJavaOjbect != null) {
            mJavaOjbect.Call("switchLogin");
        }
    }
    public void Logout()
    {
        if (!GameConst.isSDK)
            return;
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");

        if (mJavaOjbect != null) {
            mJavaOjbect.Call("logout");
        }
    }
    public void exit()
    {
        if (!GameConst.isSDK)
            return;
        AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");

        if (mJavaOjbect != null) {
            mJavaOjbect.Call("exit");
        }
    }
    public string userId = "";
    public string token = "";
    public string userName = "";

    /// <summary>
    /// -1 means unknown; it is set when the login result lacks that field or the login failed.
    /// </summary>
    public int hasAdult = -1;

    public int userAge = -1;


  

    public void OnInitResult(string param)
    {
        Debug.Log("OnInitResult " + param);
        isInit = true;
    }

    public void OnLoginResult(string param)
    {
        // Expects userId#token#userName with an optional adult flag and age. For example,
        // "u1#t9#name#1#18" sets hasAdult 1 and userAge 18, while "u1#t9#name" leaves both at -1.
        // A non-numeric fourth or fifth field makes int.Parse throw before the Lua call.
        string[] strArray = param.Split('#');
        Debug.Log("OnLoginResult: " + param);
        Debug.Log("(strArray.Length: " + strArray.Length);
        if (strArray.Length >= 3)
        {
            userId = strArray[0];
            token = strArray[1];
            userName = strArray[2];
 
            hasAdult = strArray.Length > 3 ? int.Parse(strArray[3]) : -1;
            
            userAge = strArray.Length > 4 ? int.Parse(strArray[4]) : -1;
        }
        else
        {
            // Fewer than three fields is treated as a failed login: all user fields are cleared,
            // yet the Lua callback still runs with the empty values.
            userId = string.Empty;
            token = string.Empty;
            userName = string.Empty;

            hasAdult = -1;
            
            userAge = -1;
        }
        GI.luaMgr.CallFunction("AdMgr.LoginFinish", userId, userName);
    }


 

    public void OnSwitchLogin(string param)
    {
        Debug.Log("OnSwitchLogin " + param);
    }

    public void OnLogout(string param)
    {
        Debug.Log("OnLogout " + param);
    }

    public void OnPayResult(string param)
    {
        Debug.Log("OnPayResult " + param);

        string[] strArray = param.Split('#');
        // Only logs; the three-field check adds a second log line and stores nothing.
        if (strArray.Length == 3)
        {
            Debug.Log(param);
        }
    }

    public void OnExit(string param)
    {
        Debug.Log("OnExit " + param);
    }

    /// <summary>
    /// Stays -1 until GetNetWorkType either parses a value or falls back.
    /// </summary>
    public int netType = -1;
    public int connected = -1;
    public string wifiName = "";
    public void GetNetWorkType()
    {
        // Stays empty when the activity is null, so the parsing below throws and the fallback
        // runs.
        string resu = "";
        try 
        {
            AndroidJavaClass mJavaObject = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject mJavaOjbect = mJavaObject.GetStatic<AndroidJavaObject>("currentActivity");
            if (mJavaOjbect != null) 
            {
                resu = mJavaOjbect.Call<string>("getNetWorkType");
            }
            // Expects type#connected#wifiName; for example, "1#1#office" gives netType 1,
            // connected 1 and wifiName office. Fewer fields throw and lead to the fallback.
            string[] ss = resu.Split('#');
            netType = int.Parse(ss[0]);
            connected = int.Parse(ss[1]);
            wifiName = ss[2];
        }
        catch(Exception e)
        {
            if (e != null)
            {
                // The fallback derives netType 1 or 2 and connected 1 or -1 from the util flags,
                // and wifiName keeps its previous value.
                netType = GI.util.IsWifi ? 1 : 2;
                connected = GI.util.NetAvailable ? 1 : -1;
                Debug.LogError(e.Message); 
            }
        }
        Debug.Log("GetNetWorkType :  " + resu);
    }


}
