/*
 * Checks that JSON replies deserialize into the ping and structure-change message types, including
 * change entries that omit a section.
 */
using System.Text.Json;
using Xunit;

public class MessageTests {
    /// <summary>
    /// IncludeFields makes the serializer fill public fields as well as properties.
    /// </summary>
    static T Read<T>(string json) =>
        JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });

    [Fact]
    public void PingReplyTellsAvailability() {
        Assert.True(Read<PingWwiseObject>("{\"isAvailable\":true}").isAvailable);
    }

    [Fact]
    public void StructureChangesReadRenameAndMove() {
        var batch = Read<WwiseStructureObjects>(@"{""objects"":[{""object"":{""id"":""1""},""changes"":[
            {""type"":""rename"",""nameChange"":{""oldName"":""A"",""newName"":""B""}},
            {""type"":""move"",""parentChange"":{""oldParent"":{""path"":""\\X""},""newParent"":{""path"":""\\Y""}}}]}]}");
        var changed = batch.objects[0];
        Assert.Equal("1", changed.@object.id);
        Assert.Equal("A", changed.changes[0].nameChange.oldName);
        // The rename entry has no parentChange in its JSON, yet this reads its newParent without a
        // null check, so the message types must supply default nested objects.
        Assert.Null(changed.changes[0].parentChange.newParent.path);
        Assert.Equal("\\Y", changed.changes[1].parentChange.newParent.path);
        Assert.Null(changed.changes[1].nameChange.oldName);
    }
}
