namespace DeviceDriver.Types
{
    internal struct tBlockConst
    {
        /// <summary>
        /// Values are copied as given, with no range checks.
        /// </summary>
        internal uint _iDefaultBlockIndex;	    //!< the index in the default block tree for the block instance
        internal uint _iDDItemID;		//!< the DDitem-ID of the block which goes beyond
        internal eParamIdx _ParamIdx;		//!< the index of the BLOCK-parameter (uses for DDItem access)

        internal tBlockConst(uint DefaultBlockIndex, uint DDItemID, eParamIdx ParamIdx)
        {
            _iDefaultBlockIndex = DefaultBlockIndex;
            _iDDItemID = DDItemID;
            _ParamIdx = ParamIdx;
        }
    }

    internal struct tBlockVariable
    {
        internal uint _uiBlockIndex;	//!< index in the actual blocktree for the device

        /// <summary>
        /// For sub-blocks and for block-instantiate it depends to the parent (instantiate) block.
        /// If a instantiate block was deleted (destroyed) then all sub instatiate blocks are also deleted.
        /// For non-instantiate parameters this flag is unused.
        /// </summary>
        internal bool _bIsInstantiate;	//!< Flag bit which designates a instantiate array block

        /// <summary>
        /// _bIsInstantiate only has meaning for sub-blocks and instantiated blocks.
        /// </summary>
        internal tBlockVariable(uint uiBlockIndex, bool bIsInstantiate)
        {
            _uiBlockIndex = uiBlockIndex;
            _bIsInstantiate = bIsInstantiate;
        }
    }
}
