namespace wpf_EDM.Tests
{
    public class MainWindowXamlTests
    {
        private static readonly System.Xml.Linq.XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// Window_Loaded finds ClientesViewSource by key; the markup compiler numbers the named
        /// elements in document order, and Connect casts each number to its own field; the fields
        /// bind to the current Clientes.
        /// </summary>
        [Xunit.Fact]
        public void XamlDeclaresViewSourceNamesConnectIdsAndBindsClientes()
        {
            System.Xml.Linq.XElement window = System.Xml.Linq.XElement.Load("MainWindow.xaml");
            bool hasViewSource = false;
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (System.Xml.Linq.XElement element in window.Descendants())
            {
                if ((element.Name.LocalName == "CollectionViewSource" && (string)element.Attribute(Xaml + "Key") == "ClientesViewSource"))
                {
                    hasViewSource = true;
                }
                string name = ((string)element.Attribute(Xaml + "Name") ?? (string)element.Attribute("Name"));
                if ((name != null))
                {
                    names.Add(name);
                }
            }
            Xunit.Assert.True(hasViewSource);
            // Connect's cases, read from MainWindow.cs in the order of their ids.
            System.Collections.Generic.SortedDictionary<int, string> connected = new System.Collections.Generic.SortedDictionary<int, string>();
            foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(System.IO.File.ReadAllText("MainWindow.cs"), @"connectionId == (\d+)\)\)\s*\{\s*this\.(\w+) ="))
            {
                connected.Add(int.Parse(match.Groups[1].Value), match.Groups[2].Value);
            }
            Xunit.Assert.Equal(connected.Values, names);
            foreach (System.Text.RegularExpressions.Match binding in System.Text.RegularExpressions.Regex.Matches(window.ToString(), @"\{Binding (?:Path=)?([\w.]+)"))
            {
                Xunit.Assert.True((typeof(wpf_EDM.Clientes).GetProperty(binding.Groups[1].Value) != null), binding.Value);
            }
        }
    }
}
