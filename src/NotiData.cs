/// <summary>
/// What a download reports back to its callbacks: the name it was started with and one extra
/// value.
/// </summary>
public class NotiData
{
    public string mName;
    public object mParam;

    public NotiData(string name, object param)
    {
        this.mName = name;
        this.mParam = param;
    }
}
