/*
 * Checks that the Entity Framework model named by the CadastroEntities connection string is
 * embedded in the program's assembly, and that its Clientes entity type matches the
 * wpf_EDM.Clientes class. It reads the configuration file beside the assembly, resolves each
 * metadata resource, then compares every conceptual property's type by reflection.
 */
namespace wpf_EDM.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// CSDL elements are looked up only in this namespace, so a schema written against another
        /// EDM namespace would yield no container or entity types.
        /// </summary>
        private static readonly System.Xml.Linq.XNamespace Edm = "http://schemas.microsoft.com/ado/2008/09/edm";

        /// <summary>
        /// CadastroEntities opens the model that the program's connection string names, so each of
        /// its metadata resources must be embedded, and the model's Clientes must map onto
        /// wpf_EDM.Clientes property by property.
        /// </summary>
        [Xunit.Fact]
        public void ConnectionStringModelIsEmbeddedAndMatchesClientes()
        {
            System.Reflection.Assembly assembly = typeof(wpf_EDM.Clientes).Assembly;
            // Passing the assembly path reads that assembly's own .config file, not the test
            // runner's.
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(assembly.Location);
            System.Data.EntityClient.EntityConnectionStringBuilder builder = new System.Data.EntityClient.EntityConnectionStringBuilder(config.ConnectionStrings.ConnectionStrings["CadastroEntities"].ConnectionString);
            foreach (string resource in builder.Metadata.Split('|'))
            {
                Xunit.Assert.StartsWith("res://*/", resource);
                Xunit.Assert.NotNull(assembly.GetManifestResourceStream(resource.Substring("res://*/".Length)));
            }
            System.Xml.Linq.XElement schema = System.Xml.Linq.XElement.Load(assembly.GetManifestResourceStream("Cadastro.csdl"));
            Xunit.Assert.Equal("CadastroEntities", (string)schema.Element(Edm + "EntityContainer").Attribute("Name"));
            System.Xml.Linq.XElement entity = null;
            foreach (System.Xml.Linq.XElement candidate in schema.Elements(Edm + "EntityType"))
            {
                if (((string)candidate.Attribute("Name") == "Clientes"))
                {
                    entity = candidate;
                }
            }
            Xunit.Assert.NotNull(entity);
            foreach (System.Xml.Linq.XElement property in entity.Elements(Edm + "Property"))
            {
                // EDM primitive names map by prefix, e.g. Int32 becomes System.Int32; throwOnError
                // makes an unknown name fail the test.
                System.Type type = System.Type.GetType("System." + (string)property.Attribute("Type"), true);
                // A value type whose Nullable attribute is missing or not "false" must be
                // Nullable<T>, e.g. DateTime becomes Nullable<DateTime>; strings are left as they
                // are.
                if ((type.IsValueType && (string)property.Attribute("Nullable") != "false"))
                {
                    type = typeof(System.Nullable<>).MakeGenericType(type);
                }
                System.Reflection.PropertyInfo clrProperty = typeof(wpf_EDM.Clientes).GetProperty((string)property.Attribute("Name"));
                Xunit.Assert.True((clrProperty != null), (string)property.Attribute("Name"));
                Xunit.Assert.Equal(type, clrProperty.PropertyType);
            }
        }
    }
}
