/*
 * Registers GBEventDataBase in Lua with object as its base, exposing only __tostring.
 */
using LuaInterface;

public class Game_Scene_Ani_GBEventDataBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.Scene.Ani.GBEventDataBase), typeof(object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
