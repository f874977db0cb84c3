/*
 * Tests SimpleJSON: parsing escapes and nested types, indexing by key and by position, compact and
 * indented output that parses back, lazy creation of missing keys, Inline forcing compact output
 * inside indented text, null stored as JSON null, Remove by key and by node, and the binary layout
 * of an object.
 */
using System.IO;
using SimpleJSON;
using Xunit;

public class J17_JsonTests
{
    /// <summary>
    /// Text holds an escaped quote, a null, nested arrays and an exponent number, so each node type
    /// is parsed.
    /// </summary>
    const string Text = "{\"name\":\"hero \\\"one\\\"\",\"lv\":12,\"rate\":0.5,\"alive\":true,\"pet\":null," +
                        "\"items\":[1,{\"id\":7},[]],\"pos\":{\"x\":-1.5e2}}";

    [Fact]
    public void J17_Parse_Index_Write_ReadBack()
    {
        JSONNode root = JSON.Parse(Text);
        Assert.True(root.IsObject);
        Assert.Equal("hero \"one\"", root["name"].Value);
        Assert.Equal(12, root["lv"].AsInt);
        Assert.Equal(0.5, root["rate"].AsDouble);
        Assert.True(root["alive"].AsBool);
        Assert.Equal(JSONNodeType.NullValue, root["pet"].Tag);
        Assert.Equal(3, root["items"].Count);
        Assert.Equal(7, root["items"][1]["id"].AsInt);
        Assert.Equal(-150, root["pos"]["x"].AsDouble);
        // Position indexing on the object follows key order.
        Assert.Equal(12, root[1].AsInt);
        // An out-of-range position gives C# null, not a lazy node.
        Assert.Null(root[99]);

        string compact = root.ToString();
        // Numbers are written back in plain form, so -1.5e2 comes out as -150 while the rest of
        // Text round-trips unchanged.
        Assert.Equal(Text.Replace("-1.5e2", "-150"), compact);
        string indented = root.ToString(2);
        Assert.Contains("\n  \"lv\" : 12", indented.Replace("\r", ""));
        Assert.Equal(compact, JSON.Parse(indented).ToString());
    }

    [Fact]
    public void J17_MissingKey_IsLazy_UntilWritten()
    {
        JSONNode root = JSON.Parse("{\"a\":1}");
        JSONNode missing = root["b"];
        // Reading a missing key returns a JSONLazyCreator and adds nothing, so Count stays 1.
        Assert.IsType<JSONLazyCreator>(missing);
        Assert.Equal(1, root.Count);

        // Assigning through a chain of lazy nodes creates each level, and Add on a lazy node makes
        // it an array.
        root["b"]["c"]["d"] = new JSONString("x");
        root["list"].Add(new JSONNumber(3));
        Assert.Equal("{\"a\":1,\"b\":{\"c\":{\"d\":\"x\"}},\"list\":[3]}", root.ToString());
    }

    [Fact]
    public void J17_Inline_ForcesCompact_AndNullStoredAsJsonNull()
    {
        var root = (JSONObject)JSON.Parse("{\"k\":{\"a\":[1,2]}}");
        root["k"].Inline = true;
        // Assigning C# null stores a JSON null node, which prints as null and is removed like any
        // other child.
        root["n"] = null;
        Assert.Equal("{\n  \"k\" : {\"a\":[1,2]},\n  \"n\" : null\n}", root.ToString(2).Replace("\r", ""));
        Assert.Same(root["n"], root.Remove("n"));
        // A second Remove of the same key returns null.
        Assert.Null(root.Remove("n"));
        Assert.Same(root["k"], root.Remove(root["k"]));
        // Removing a node that is not a child returns null.
        Assert.Null(root.Remove(new JSONBool(true)));
    }

    [Fact]
    public void J17_SerializeBinary_Object()
    {
        JSONNode root = JSON.Parse("{\"s\":\"v\",\"n\":2}");
        var ms = new MemoryStream();
        root.SerializeBinary(new BinaryWriter(ms));
        var r = new BinaryReader(new MemoryStream(ms.ToArray()));
        // The object is written as its tag, an int32 child count, then per child a length-prefixed
        // key, the child's tag and its value, with numbers as double.
        Assert.Equal((byte)JSONBinaryTag.Class, r.ReadByte());
        Assert.Equal(2, r.ReadInt32());
        Assert.Equal("s", r.ReadString());
        Assert.Equal((byte)JSONBinaryTag.String, r.ReadByte());
        Assert.Equal("v", r.ReadString());
        Assert.Equal("n", r.ReadString());
        Assert.Equal((byte)JSONBinaryTag.Number, r.ReadByte());
        Assert.Equal(2.0, r.ReadDouble());
    }
}
