// Stand-in for Revit's extensible storage schemas (Autodesk.Revit.DB.ExtensibleStorage), part of
// the host program that is not rebuilt here: a builder that records what a schema is made of.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public
    }

    public class Field
    {
        public string FieldName { get; internal set; }
        public Type KeyType { get; internal set; }
        public Type ValueType { get; internal set; }
    }

    public class Schema
    {
        private Field _field;

        internal Schema(SchemaBuilder builder)
        {
            GUID = builder.Guid;
            SchemaName = builder.Name;
            ReadAccessLevel = builder.ReadAccessLevel;
            WriteAccessLevel = builder.WriteAccessLevel;
            _field = builder.MapField;
        }

        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }

        public Field GetField(string fieldName) => _field?.FieldName == fieldName ? _field : null;
    }

    public class SchemaBuilder
    {
        public SchemaBuilder(Guid guid)
        {
            Guid = guid;
        }

        internal Guid Guid { get; }
        internal string Name { get; private set; }
        internal AccessLevel ReadAccessLevel { get; private set; }
        internal AccessLevel WriteAccessLevel { get; private set; }
        internal Field MapField { get; private set; }

        public void SetReadAccessLevel(AccessLevel accessLevel) => ReadAccessLevel = accessLevel;

        public void SetWriteAccessLevel(AccessLevel accessLevel) => WriteAccessLevel = accessLevel;

        public void SetSchemaName(string schemaName) => Name = schemaName;

        public void AddMapField(string fieldName, Type keyType, Type valueType) =>
            MapField = new Field { FieldName = fieldName, KeyType = keyType, ValueType = valueType };

        public Schema Finish() => new Schema(this);
    }
}
