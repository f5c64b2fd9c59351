/*
 * Declares a delegate for raster-change notifications; the raster is passed untyped as object.
 */
namespace torneTec.Common.VariableAccessLib
{
    public delegate void RasterChanged_EventHandler(object raster);
}
