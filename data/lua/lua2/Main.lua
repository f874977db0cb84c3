-- Stands for the game's remaining Lua modules (packed into lua/lua2.bytes).
return { name = "lua2" }
