-- The first script the game runs (LuaMgr.DoLuaInit: require 'lua1/LuaInit'). It finds one module of
-- each preloaded folder, loads AdMgr (the login result goes to it) and says that the Lua state ran.
local tolua = require 'tolua'
local main = require 'lua2/Main'
require 'lua2/AdMgr'
LuaInitDone = true
print("LuaInit: Lua state started (" .. tolua.name .. ", lua1, " .. main.name .. ")")
io.stdout:flush() -- Lua's print is the C library's: show the line now, among the host's C# lines
