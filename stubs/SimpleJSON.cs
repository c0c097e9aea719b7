// A stand-in for SimpleJSON, handing on to System.Text.Json.
using System.Text.Json.Nodes;

namespace SimpleJSON;

public static class JSON
{
    public static JsonNode Parse(string json) => JsonNode.Parse(json);
}
