-- Stands for the game's AdMgr module: PlatformSDK hands it the login result (empty strings when
-- the login failed).
AdMgr = AdMgr or {}

function AdMgr.LoginFinish(userId, userName)
    print("AdMgr.LoginFinish", userId, userName)
    io.stdout:flush()
end

return AdMgr
