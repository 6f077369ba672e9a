/*
 * Builds Revit extensible-storage schemas, under the name given at construction, with public read
 * and write access and one Guid-keyed map field.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace MisaRen.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // Defaults the map's value type to string.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            var b = new SchemaBuilder(id);

            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // The map field is named "name" whatever T is, so code reading or writing entities
            // must use that field name.
            b.AddMapField("name", typeof(Guid), typeof(T));

            return b.Finish();
        }
    }
}
