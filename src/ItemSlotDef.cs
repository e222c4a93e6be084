/// <summary>
/// Value struct of two flags, both false in a default instance.
/// </summary>
public struct ItemSlotDef{
    public bool isDetailViewAllowed;
	public bool isFilterFixed;
}
