/// <summary>
/// Holds an integer ID that is set at construction and read back through ID().
/// </summary>
public class BaseGameEntity
{
    private int m_ID;

    public BaseGameEntity(int ID)
    {
        m_ID = ID;
    }
    public int ID()
    {
        return m_ID;
    }
}
