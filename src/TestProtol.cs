/*
 * Holds one static byte array, null by default, tagged LuaByteBufferAttribute.
 */
using UnityEngine;
using LuaInterface;

public static class TestProtol 
{
	[LuaByteBufferAttribute]
	static public byte[] data = null;
}
