// Stand-in for SimpleJSON's node kind enum: the kind each node reports through Tag.
namespace SimpleJSON
{
    public enum JSONNodeType
    {
        None,
        Object,
        Array,
        String,
        Number,
        Boolean,
        NullValue
    }
}
