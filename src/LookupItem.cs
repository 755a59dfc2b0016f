/*
 * Holds an integer identifier and a name fixed at construction; their setters are private, so
 * other code can only read them.
 */
using BFDX;

public sealed class LookupItem
{
    int m_processID;
    string m_threadName;

    #region Constructor
    public LookupItem(int processID, string threadName)
    {
        this.Identifier = processID;
        this.Name = threadName;
    }
    #endregion

    /// <summary>
    /// This is a static field, not a const, so an assignment anywhere changes it for every reader.
    /// </summary>
    public static int MaxValue = 0xff;

    public int Identifier
    {
        get { return this.m_processID; }
        private set { this.m_processID = value; }
    }
    public string Name
    {
        get { return this.m_threadName; }
        private set { this.m_threadName = value; }
    }
}
