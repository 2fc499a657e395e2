/*
 * Checks that CopyUtility.GetAllPropertyInfos follows a child that points back to its parent and
 * still yields only "Id" and "Child.Id", so neither the back reference nor the parent's properties
 * appear again.
 */
using LANDENIA.Common.Utility;
using Xunit;

namespace LANDENIA.Common.Tests;

public class CopyUtilityTests
{
    public class Node
    {
        public int Id { get; set; }
        public Node? Parent { get; set; }
        public Node? Child { get; set; }
    }

    [Fact]
    public void GetAllPropertyInfos_ListsEachValueOnce_WhenAChildRefersBackToItsParent()
    {
        var root = new Node { Id = 1 };
        root.Child = new Node { Id = 2, Parent = root };

        Assert.Equal(["Id", "Child.Id"], CopyUtility.GetAllPropertyInfos(root).Select(p => p.Item1));
    }
}
