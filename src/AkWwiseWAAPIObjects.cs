/*
 * Serializable data shapes with only public fields, for JSON payloads: an availability flag, and
 * nested structure-change records in which each changed object pairs its info with a list of name
 * or parent changes.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class PingWwiseObject : JsonSerializable {
    public bool isAvailable;
}

[Serializable]
public struct WwiseStructureChangeChange {
    public string type;
    public WwiseStructureChangeNameChange nameChange;
    public WwiseStructureChangeParentChange parentChange;
}

[Serializable]
public struct WwiseStructureChangeNameChange {
    public string newName;
    public string oldName;
}

[Serializable]
public struct WwiseStructureChangeParentChange {
    /// <summary>
    /// Parents reuse the id, name, type and path shape.
    /// </summary>
    public WwiseObjectInfoJsonObject newParent;
    public WwiseObjectInfoJsonObject oldParent;
}

[Serializable]
public struct WwiseStructureChanged {
    /// <summary>
    /// The @ prefix lets the field take the C# keyword object as its name, so a field-name-based
    /// serializer maps it to an "object" key.
    /// </summary>
    public WwiseObjectInfoJsonObject @object;
    public List<WwiseStructureChangeChange> changes;

    void ParseInfo() {
    }
}

[Serializable]
public struct WwiseStructureObjects {
    public List<WwiseStructureChanged> objects;

    void ParseInfo() {
    }
}

[Serializable]
public class JsonSerializable {
}

[Serializable]
public struct WwiseObjectInfoJsonObject {
    public string id;
    public string name;
    public string type;
    public string path;
}
