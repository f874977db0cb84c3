-- Stands for ToLua's own Lua modules (packed into lua/ToLua.bytes); the runtime's C# side does their work.
return { name = "tolua" }
