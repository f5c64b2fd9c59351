// The requirement links (DoorsLink) that the model interfaces import this namespace for stand in
// the root namespace of this assembly; the namespace itself holds no type.
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Metadata
{
}
