/*
 * Abstract base for SVG paint servers, which produce a GDI+ Brush through GetBrush. The type
 * converter attribute lets paint values be converted to this type. The static constructor and each
 * instance constructor call InitializeRuntime first, and a single shared None instance is built
 * once.
 */
namespace IxdaVex
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    [TypeConverter(typeof(SvgLoaderConverters.SvgPaintConverter))]
    public abstract class SvgPaintServer : SvgElement
    {
        public static readonly SvgPaintServer None;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SvgPaintServer()
        {
            InitializeRuntime();
            // SvgColourServer is assignable here, so its construction runs the base constructor
            // and calls InitializeRuntime again after the static call above.
            None = new SvgColourServer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SvgPaintServer()
        {
            InitializeRuntime();
        }

        public abstract Brush GetBrush(SvgVisualElement styleOwner, float opacity);

        /// <summary>
        /// Paint servers draw nothing themselves; they only supply brushes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Render(SvgRenderer renderer)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // The element's ID is the single argument substituted into string-table entry 1136.
            return (string) FormatString(GetString(1136), this.ID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            Protection.Bootstrap.Initialize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int index)
        {
            return Strings.StringTable.Get(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object argument)
        {
            return string.Format((string) format, argument);
        }
    }
}
