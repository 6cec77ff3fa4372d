/*
 * Abstract base holding an element's ID and an empty, overridable Render hook.
 */
namespace IxdaVex
{
	public abstract class SvgElement
	{
		public string ID { get; set; }

		protected virtual void Render(SvgRenderer renderer)
		{
		}
	}
}
