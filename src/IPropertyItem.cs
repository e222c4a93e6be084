/// <summary>
/// Set from, or matched against, an object; raises changed and removed events.
/// </summary>
public interface IPropertyItem{
    void SetFromObject(object obj);
    bool MatchesObject(object obj);
    event OnChanged onChangedDelegate;
    event OnChanged onRemovedDelegate;
}
