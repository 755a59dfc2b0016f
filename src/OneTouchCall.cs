/*
 * Pairs a one-touch call type with a name. Both setters are private and only the constructor
 * assigns them, so an instance never changes after it is created.
 */
using BFDX.DP015P2.BaseClass.Datas;

public sealed class OneTouchCall
{
    private OneTouchCallTypes type;
    private string name;

    public OneTouchCall(OneTouchCallTypes types1, string text1)
    {
        this.Type = types1;
        this.Name = text1;
    }

    public OneTouchCallTypes Type
    {
        get
        {
            return this.type;
        }
        private set
        {
            this.type = value;
        }
    }

    public string Name
    {
        get
        {
            return this.name;
        }
        private set
        {
            this.name = value;
        }
    }
}
