/*
 * Turns an exception and its chain of inner exceptions into one text block for a log entry, and
 * gives null for any other detail. It walks the chain from the outermost exception inward,
 * appending the message, type, stack trace, source and target site of each. Only the template for
 * the message line depends on whether the helper's format is HTML. Before moving to an inner
 * exception it appends a separator and lengthens the indent passed to every template by
 * helper.Indent.
 */
namespace LogFormatting
{
	internal class ExceptionDetailFormatter : Galbemex.Core.Diagnostics.Log.Format.IDetailFormatter
	{
		public ExceptionDetailFormatter()
		{
			
		}
		static ExceptionDetailFormatter() {
		    
		}
		public string DetailToString(object detail, Galbemex.Core.Diagnostics.Log.Format.FormattingHelper helper)
		{
			var builder = new System.Text.StringBuilder(100);
			if (detail is System.Exception exception)
			{
				// The indent grows by one helper.Indent per level, so the third exception in a
				// chain is formatted with two copies of it.
				var indent = string.Empty;
				while (exception != null)
				{
					if (helper.Format == Galbemex.Core.Diagnostics.Log.Format.Formatting.Html)
					{
						// Every template receives the value as argument 0 and the current indent
						// as argument 1.
						builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAxAH0ATQBlAHMAcwBhAGcAZQA6ADwAQgA+ACAAewAwAH0APAAvAEIAPgAKAA=="), exception.Message, indent);
					}
					else
					{
						builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAxAH0ATQBlAHMAcwBhAGcAZQA6ACAAewAwAH0ACgA="), exception.Message, indent);
					}
					builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAxAH0AVAB5AHAAZQAgACAAIAA6ACAAewAwAH0ACgA="), exception.GetType().ToString(), indent);
					builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAxAH0AUwB0AGEAYwBrACAAIAA6ACAAewAwAH0ACgA="), exception.StackTrace, indent);
					builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAxAH0AUwBvAHUAcgBjAGUAIAA6ACAAewAwAH0ACgA="), exception.Source, indent);
					builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAxAH0AVABhAHIAZwBlAHQAIAA6ACAAewAwAH0ACgA="), exception.TargetSite, indent);
					if (exception.InnerException != null)
					{
						builder.Append(f.af("LQAtAC0ALQAtAC0ALQAgAEkAbgBuAGUAcgAgAEUAeABjAGUAcAB0AGkAbwBuACAALQAtAC0ALQAtAC0ACgA="));
						indent += helper.Indent;
					}
					exception = exception.InnerException;
				}
				return builder.ToString();
			}
			else
			{
				// A null detail also lands here, because the type pattern fails on null.
				return null;
			}
		}
	}
}
