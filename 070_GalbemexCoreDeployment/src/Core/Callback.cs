namespace Galbemex.Core.Diagnostics.Callback
{
	/// <summary>Receives the data a source calls back with.</summary>
	public delegate void Listener(Data data);

	/// <summary>What a source calls its listeners back with.</summary>
	public class Data
	{
	}

	public enum EventType
	{
		/// <summary>A line of text the source put out.</summary>
		Text
	}

	/// <summary>An event of a source, e.g. a line of text.</summary>
	public class Event : Data
	{
		private EventType m_type;
		private string m_text;

		public Event(EventType type, string text)
		{
			m_type = type;
			m_text = text;
		}

		public EventType Type { get { return m_type; } }
		public string Text { get { return m_text; } }
	}
}
