namespace DeviceDriver.Types
{
    public partial class CAttrValueEnumList
    {
        /// <summary>
        /// One enumerator: its position in the flat enumerator table, its value and the attribute
        /// holding the id of its label.
        /// </summary>
        internal struct tEnumerator_const
        {
            internal int idx;
            internal uint value;
            internal eAttributeIdx label;

            internal tEnumerator_const(int idx, uint value, eAttributeIdx label)
            {
                this.idx = idx;
                this.value = value;
                this.label = label;
            }
        }

        internal readonly eEnumeratorsFirstIdx FirstItem;

        /// <summary>
        /// The list sees the Size enumerators starting at FirstItem. All of them start present and
        /// selectable; a conditional enumeration narrows that when it is computed.
        /// </summary>
        internal CAttrValueEnumList(eEnumeratorsFirstIdx FirstItem, ushort Size)
        {
            this.FirstItem = FirstItem;
            myFlags = new global::Types.tListItemFlags[Size];
            SetItem_Flags(0, (ushort)(Size - 1), global::Types.tListItemFlags.item_flags_present | (global::Types.tListItemFlags)global::Types.tListItemFlag._selectable);
        }

        /// <summary>
        /// The number of the item with this value, or -1 when the list has none.
        /// </summary>
        public int GetItem_ItemNo(uint value)
        {
            foreach (tEnumerator_const e in allEnumerators_const)
                if (e.value == value && e.idx >= (int)FirstItem && e.idx < (int)FirstItem + myFlags.Length)
                    return e.idx - (int)FirstItem;
            return -1;
        }

        internal bool TryGetItem(ushort ItemNo, out tEnumerator_const item)
        {
            foreach (tEnumerator_const e in allEnumerators_const)
                if (e.idx == (int)FirstItem + ItemNo)
                {
                    item = e;
                    return true;
                }
            item = default(tEnumerator_const);
            return false;
        }

        /// <summary>
        /// The attribute that holds the label of item ItemNo (an empty text when it has none).
        /// </summary>
        public eAttributeIdx GetItem_Label(ushort ItemNo)
        {
            return TryGetItem(ItemNo, out tEnumerator_const item) ? item.label : eAttributeIdx.attrIdx_label_none;
        }
    }
}
