namespace PrireNex.TreeWorks
{
    /// <summary>
    /// How far a node search walks down the tree from its start node.
    /// </summary>
    public enum Direction
    {
        /// <summary>Direct children of the start node only.</summary>
        Childs,
        /// <summary>All nodes below the start node, at any depth.</summary>
        AllChildNodes
    }
}
