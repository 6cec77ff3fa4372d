/*
 * Abstract SvgElement subtype passed to paint servers as the style owner; it adds no members.
 */
namespace IxdaVex
{
	public abstract class SvgVisualElement : SvgElement
	{
	}
}
