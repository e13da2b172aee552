// The library's example: a navigation request and a navigation response, written by
// DataContractSerializer as XML and read back, as mellevan.web's client and server do.
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using mellevan.web.shared.contracts.models.Navigation;
using mellevan.web.shared.enumerations;

// The request sets all four of its fields, so the line printed after the round trip shows each
// value the reader got back.
var request = new NavigationRequestModel { JwtToken = "eyJhbGciOi.payload.signature", SearchQuery = "teams", GetUserNavigationItems = true, GetConfigurationNavigationItems = true };
// One parent with two children, so Print shows that the nested Children array comes back and that
// indentation follows depth.
var response = new NavigationResponseModel
{
    NavigationItems = new[]
    {
        new NavigationModel
        {
            ApplicationArea = ApplicationArea.Configuration, Name = "Settings", Url = "/settings", SortOrder = 1, IsParent = true, Tags = new[] { "admin", "setup" },
            Children = new[]
            {
                new NavigationModel { ApplicationArea = ApplicationArea.Configuration, Name = "Teams", Url = "/settings/teams", SortOrder = 1, Tags = new[] { "teams", "staff" } },
                new NavigationModel { ApplicationArea = ApplicationArea.User, Name = "My profile", Url = "/settings/profile", SortOrder = 2, Tags = new[] { "profile", "account" } },
            },
        },
    },
};

// WriteAndRead prints the XML it writes before returning the copy, so each contract's XML appears
// above its "Read back" line.
var readRequest = WriteAndRead(request);
Console.WriteLine($"Read back: JwtToken={readRequest.JwtToken}, SearchQuery={readRequest.SearchQuery}, GetUserNavigationItems={readRequest.GetUserNavigationItems}, GetConfigurationNavigationItems={readRequest.GetConfigurationNavigationItems}");
Console.WriteLine();

var readResponse = WriteAndRead(response);
Console.WriteLine("Read back:");
foreach (var item in readResponse.NavigationItems)
{
    Print(item, "  ");
}

// Writes the contract to indented XML in memory, prints that XML, then reads a new object of type
// T back from the same text.
static T WriteAndRead<T>(T contract)
{
    // One serializer built for T does both directions, so it reads exactly the contract shape it
    // wrote.
    var serializer = new DataContractSerializer(typeof(T));
    var xml = new StringWriter();
    // The writer is disposed before the StringWriter is read, because disposing flushes its
    // buffer; reading it earlier could give incomplete XML.
    using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
    {
        serializer.WriteObject(writer, contract);
    }
    Console.WriteLine(xml);
    using var reader = XmlReader.Create(new StringReader(xml.ToString()));
    // ReadObject returns object, so the cast to T is needed; it matches the type the serializer
    // was built for.
    return (T)serializer.ReadObject(reader);
}

static void Print(NavigationModel item, string indent)
{
    Console.WriteLine($"{indent}{item.Name} ({item.ApplicationArea}) {item.Url} sort {item.SortOrder}, tags: {string.Join(", ", item.Tags)}");
    // Leaf items here leave Children unset, so the empty array ends the recursion there, and each
    // level deeper adds two spaces of indent.
    foreach (var child in item.Children ?? Array.Empty<NavigationModel>())
    {
        Print(child, indent + "  ");
    }
}
