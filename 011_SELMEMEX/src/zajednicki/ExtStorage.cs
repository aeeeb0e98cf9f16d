/*
 * Persists settings for several pipe tools, and a one-time backup of piping system materials, as
 * Revit extensible storage. Each Save method looks up a schema by its fixed GUID and defines the
 * schema with its fields on first use. It then fills a new entity and attaches it to the Project
 * Information element in its own transaction, so each schema keeps one latest record per document.
 * Two savers store a whole view model as a JSON string in a single field.
 * SavePypeSystemMaterialsForReset instead writes one entity per piping system type, and only when
 * HasSavedSnapshot finds none already stored.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using SELMEMEX.EvenlyDistributeInsul;
using SELMEMEX.InsulBySize;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELMEMEX.zajednicki
{
    /// <summary>
    /// Each GUID below is the identity of its schema: stored data is found again only through the
    /// same GUID, so changing one makes records saved in existing projects unreachable by this
    /// code.
    /// </summary>
    internal class ExtStorage
    {
        // Pipe tag values
        public static readonly Guid PipeDimChemaGuid = new Guid("51E050AC-3E09-4125-AF22-15CDE82FF392"); // Unic
        //Branch tag data
        public static readonly Guid BranchTagDataGuid = new Guid("34AF08D9-6C98-4FFA-8660-65C53F25FB33"); // Unic

        //Even distribution
        public static readonly Guid EvenlyDistDataGuid = new Guid("33DA9943-1EDD-4E53-A817-853351341155"); // Unic

        // Insul filter lista
        public static readonly Guid InsulFilterListaGuid = new Guid("5623D39D-67E7-40F8-A54E-383230CADE4A"); // Unic

        // Evenly distribution per insulation possibilitie
        public static readonly Guid EvenlyDistInsulDataGuid = new Guid("45B64A9F-5A39-43B0-8CD5-B8986722B2C3"); // Unic

        /// <summary>
        /// Schema for the material snapshot; unlike the other schemas, its entities are placed on
        /// PipingSystemType elements, not on Project Information.
        /// </summary>
        public static readonly Guid PipeSystemMaterialResetGuid = new Guid("7659D4F3-818B-4051-80FB-53D6902B8795");

        /// <summary>
        /// Stores the left and right X/Y tag offsets and a tag value, all as text. ToString on a
        /// string returns it unchanged, but a null offset throws NullReferenceException before any
        /// transaction is opened.
        /// </summary>
        public static void SavePipeTagOffset(Document doc, string offsetXl, string offsetYl, string offsetXr, string offsetYr, string pipeTag)
        {
            // 1️⃣ Check if schema already exists
            Schema schema = Schema.Lookup(PipeDimChemaGuid);

            // Schema.Lookup returns null while the schema is not yet registered, so the definition
            // runs only once; the field names given here must match the Set calls below exactly.
            if (schema == null)
            {
                SchemaBuilder schemaBuilder = new SchemaBuilder(PipeDimChemaGuid);
                schemaBuilder.SetSchemaName("PipeOffsetStorage");
                FieldBuilder xLeftField = schemaBuilder.AddSimpleField("OffsetXl", typeof(string));
                FieldBuilder yLeftField = schemaBuilder.AddSimpleField("OffsetYl", typeof(string));
                FieldBuilder xRightField = schemaBuilder.AddSimpleField("OffsetXr", typeof(string));
                FieldBuilder yRightField = schemaBuilder.AddSimpleField("OffsetYr", typeof(string));
                FieldBuilder tagField = schemaBuilder.AddSimpleField("TagField", typeof(string));
                schema = schemaBuilder.Finish();
            }

            // 2️⃣ Create entity and set data
            Entity entity = new Entity(schema);

            entity.Set<string>("OffsetXl", offsetXl.ToString());
            entity.Set<string>("OffsetYl", offsetYl.ToString());
            entity.Set<string>("OffsetXr", offsetXr.ToString());
            entity.Set<string>("OffsetYr", offsetYr.ToString());
            entity.Set<string>("TagField", pipeTag);

            // 3️⃣ Save to Project Information element
            using (Transaction trans = new Transaction(doc, "Save Offsets"))
            {
                // Document changes need an open transaction; this method opens and commits its own
                // around the single write.
                trans.Start();
                // An element holds at most one entity per schema, so SetEntity replaces the
                // previously saved offsets instead of adding a second record.
                doc.ProjectInformation.SetEntity(entity);
                trans.Commit();
            }
        }
        /// <summary>
        /// Saves the branch tag vertical offset as text and the reverse flag as a bool, using the
        /// same lookup, define, fill and commit sequence as SavePipeTagOffset.
        /// </summary>
        public static void SaveGroupTagData(Document doc, string verticalOffset, bool reverse)
        {
            // 1️⃣ Check if schema already exists
            Schema schema = Schema.Lookup(BranchTagDataGuid);

            if (schema == null)
            {
                SchemaBuilder schemaBuilder = new SchemaBuilder(BranchTagDataGuid);
                schemaBuilder.SetSchemaName("PipeBranchDataStorage");
                FieldBuilder verticalOffsetField = schemaBuilder.AddSimpleField("VerticalOffset", typeof(string));
                // Reverse is declared as bool, so the Set call below must use bool as well; a
                // mismatched type would not match the field definition.
                FieldBuilder reverseField = schemaBuilder.AddSimpleField("Reverse", typeof(bool));
                schema = schemaBuilder.Finish();
            }

            // 2️⃣ Create entity and set data
            Entity entity = new Entity(schema);
            entity.Set<string>("VerticalOffset", verticalOffset);
            entity.Set<bool>("Reverse", reverse);

            // 3️⃣ Save to Project Information element
            using (Transaction trans = new Transaction(doc, "Save branch tag data"))
            {
                trans.Start();
                doc.ProjectInformation.SetEntity(entity);
                trans.Commit();
            }
        }
        /// <summary>
        /// Saves one spacing value as text; a null distance throws at ToString before the
        /// transaction opens.
        /// </summary>
        public static void SaveEvenlyDistData(Document doc, string distance)
        {
            // 1️⃣ Check if schema already exists
            Schema schema = Schema.Lookup(EvenlyDistDataGuid);

            if (schema == null)
            {
                SchemaBuilder schemaBuilder = new SchemaBuilder(EvenlyDistDataGuid);
                schemaBuilder.SetSchemaName("EvenlyDistDataStorage");
                FieldBuilder distanceField = schemaBuilder.AddSimpleField("evenlyDist", typeof(string));
                schema = schemaBuilder.Finish();
            }

            // 2️⃣ Create entity and set data
            Entity entity = new Entity(schema);
            entity.Set<string>("evenlyDist", distance.ToString());

            // 3️⃣ Save to Project Information element
            using (Transaction trans = new Transaction(doc, "Save Evenly Distance Data"))
            {
                trans.Start();
                doc.ProjectInformation.SetEntity(entity);
                trans.Commit();
            }
        }
        /// <summary>
        /// Serializes the whole insulation view model with Json.NET and stores the string in one
        /// field, so the stored layout follows the view model's serializable properties and changes
        /// whenever they do.
        /// </summary>
        public static void SaveInsulFilterList(Document doc, InsulViewModel filterLista)
        {
            // 1️⃣ Serialize ViewModel to JSON string
            string json = JsonConvert.SerializeObject(filterLista);

            // 2️⃣ Check if schema already exists
            Schema schema = Schema.Lookup(InsulFilterListaGuid);

            if (schema == null)
            {
                SchemaBuilder schemaBuilder = new SchemaBuilder(InsulFilterListaGuid);
                schemaBuilder.SetSchemaName("FilterListDataStorage");
                FieldBuilder filterListaLField = schemaBuilder.AddSimpleField("FilterListaJson", typeof(string));
                schema = schemaBuilder.Finish();
            }

            // 3️⃣ Create entity and set data
            Entity entity = new Entity(schema);
            entity.Set<string>("FilterListaJson", json);

            // 4️⃣ Save to Project Information element
            using (Transaction trans = new Transaction(doc, "Save Insulation Filter List"))
            {
                trans.Start();
                doc.ProjectInformation.SetEntity(entity);
                trans.Commit();
            }
        }
        /// <summary>
        /// Stores the distribution criteria view model as JSON together with the default spacing
        /// text in one entity, so both are always written and replaced as a pair.
        /// </summary>
        public static void SaveEvenDistPerInsulList(Document doc, EvanlyDistributeViewModel kriterijumi, string defaultDist)
        {
            // 1️⃣ Serialize ViewModel to JSON string
            string kriterijumiJsonString = JsonConvert.SerializeObject(kriterijumi);

            // 2️⃣ Check if schema already exists
            Schema schema = Schema.Lookup(EvenlyDistInsulDataGuid);

            if (schema == null)
            {
                SchemaBuilder schemaBuilder = new SchemaBuilder(EvenlyDistInsulDataGuid);
                schemaBuilder.SetSchemaName("DistCriteriaListDataStorage");
                FieldBuilder kriterijumListaLField = schemaBuilder.AddSimpleField("CriteriaListaJson", typeof(string));
                FieldBuilder defaultDistField = schemaBuilder.AddSimpleField("defaultDist", typeof(string));
                schema = schemaBuilder.Finish();
            }

            // 3️⃣ Create entity and set data
            Entity entity = new Entity(schema);
            entity.Set<string>("CriteriaListaJson", kriterijumiJsonString);
            entity.Set<string>("defaultDist", defaultDist);

            // 4️⃣ Save to Project Information element
            using (Transaction trans = new Transaction(doc, "Save Distance per Insulation Criteria"))
            {
                trans.Start();
                doc.ProjectInformation.SetEntity(entity);
                trans.Commit();
            }
        }

        //Pipe system material reset
        public static void SavePypeSystemMaterialsForReset(Document doc)
        {
            // 1. Check if schema exist
            Schema schema = Schema.Lookup(PipeSystemMaterialResetGuid);

            // The snapshot is taken only if no piping system type already carries an entity of
            // this schema, which keeps the first recorded materials from being overwritten.
            // Example: the first call on a project with three system types writes three entities;
            // a second call finds one and writes nothing.
            bool hasSavedSnapshot = schema != null && HasSavedSnapshot(doc, schema);

            // 2. IF scheme is new - create it with all fields
            if (!hasSavedSnapshot)
            {
                // The schema can already be registered while no element holds a snapshot, so the
                // definition is built only when Lookup found nothing.
                if (schema == null)
                {
                    SchemaBuilder builder = new SchemaBuilder(PipeSystemMaterialResetGuid);
                    builder.SetSchemaName("PipingSystem_Material_Backup");
                    // Public read and write levels let any add-in read and change these entities,
                    // not only this one.
                    builder.SetReadAccessLevel(AccessLevel.Public);
                    builder.SetWriteAccessLevel(AccessLevel.Public);

                    // Define the fields (columns/properties)
                    builder.AddSimpleField("SystemId", typeof(ElementId))
                           .SetDocumentation("Originalni ElementId PipingSystemType elementa.");

                    builder.AddSimpleField("MaterialId", typeof(ElementId))
                           .SetDocumentation("Sačuvani ElementId materijala sistema.");

                    builder.AddSimpleField("Name", typeof(string))
                           .SetDocumentation("Ime PipingSystemType elementa u trenutku čuvanja.");

                    // Complete the schema
                    schema = builder.Finish();
                }

                // Get references to the field names defined in the schema
                Autodesk.Revit.DB.ExtensibleStorage.Field systemIdField = schema.GetField("SystemId");
                // The Field objects are fetched once and reused for every system type below; their
                // names must match those declared in the builder.
                Autodesk.Revit.DB.ExtensibleStorage.Field materialIdField = schema.GetField("MaterialId");
                Autodesk.Revit.DB.ExtensibleStorage.Field nameField = schema.GetField("Name");

                // SCANING ALL PIPING SYSTEM TYPES
                FilteredElementCollector collector = new FilteredElementCollector(doc)
                    .OfClass(typeof(PipingSystemType));
                foreach (Element element in collector)
                {
                    if (!(element is PipingSystemType))
                    {
                        continue;
                    }

                    PipingSystemType systemType = (PipingSystemType)element;
                    // Each system type gets its own entity recording its own Id, its current
                    // MaterialId and its Name at this moment.
                    Entity entity = new Entity(schema);

                    entity.Set(systemIdField, systemType.Id);
                    entity.Set(materialIdField, systemType.MaterialId);
                    entity.Set(nameField, systemType.Name);
                    // No transaction is opened in this method, so SetEntity requires the caller to
                    // have one open on doc.
                    systemType.SetEntity(entity);
                }

            } //End if(!hasSavedSnapshot)
        } // End of SavePypeSystemMaterialsForReset

        /// <summary>
        /// Returns true at the first piping system type holding a valid entity of the schema;
        /// returns false for a null schema or when no system type holds one.
        /// </summary>
        public static bool HasSavedSnapshot(Document doc, Schema schema)
        {
            if (schema == null) return false;

            FilteredElementCollector pcollector = new FilteredElementCollector(doc)
                .OfClass(typeof(PipingSystemType));

            foreach (Element element in pcollector)
            {
                if (!(element is PipingSystemType))
                {
                    continue;
                }
                PipingSystemType systemType = (PipingSystemType)element;

                // GetEntity gives an entity whose IsValid is false when the element has no data
                // for the schema, so validity is what decides the result, not only the null check.
                Entity entity = systemType.GetEntity(schema);
                if (entity != null && entity.IsValid())
                {
                    return true; // Found at least one element with saved data
                }
            }
            return false;
        }
    }
}
