/*
 * Holds an integer counter that starts at zero; reads, increments and decrements all take the same
 * lock, so each returns a consistent value across threads.
 */
namespace Galbemex.Services.InterOPG.Shared
{
  public class Counter
  {
		private readonly object m_syncRoot = new object();
    private int m_value = 0;

    public int Value
    {
      get
      {
        lock (m_syncRoot)
        {
          return m_value;
        }
      }
    }

    public int Decrement ()
    {
      lock (m_syncRoot)
      {
        return --m_value;
      }
    }

    public int Increment()
    {
      lock (m_syncRoot)
      {
        return ++m_value;
      }
    }
  }
}
