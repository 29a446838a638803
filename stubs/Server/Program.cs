// Stand-in for the company's server that the TaldeRel app syncs with: answers the app's REST calls from a JSON data file and writes what the phones upload back into it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

if (args.Length == 0 || !File.Exists(args[0]))
{
    Console.Error.WriteLine("usage: Server <data.json> [--urls http://127.0.0.1:5080]");
    return 1;
}
var store = new Store(args[0]);
var builder = WebApplication.CreateBuilder(args.Skip(1).ToArray());
builder.Logging.SetMinimumLevel(LogLevel.Warning);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
var app = builder.Build();

app.MapGet("/tables/{table}", (string table, string file = null) =>
    store.Read(() => Store.Downloads.Contains(table)
        ? Json(new JsonArray(store.Rows(table).Where(r => file == null || Store.Same(r["FILE_NO"], file)).Select(r => r.DeepClone()).ToArray()))
        : Results.NotFound()));

app.MapPost("/tables/{table}", (string table, JsonObject row) =>
    store.Write(() =>
    {
        if (!Store.Uploads.Contains(table) || row["Oid"] == null)
            return Results.BadRequest();
        var rows = store.Rows(table);
        var old = rows.FirstOrDefault(r => Store.Same(r["Oid"], row["Oid"]));
        if (old != null)
            rows.Remove(old);
        rows.Add(row);
        return Results.Ok(true);
    }));

app.MapPut("/tables/{table}/{oid}", (string table, string oid, JsonObject row) =>
    store.Write(() =>
    {
        var rows = table == "PAYMENTS" ? store.Rows(table) : new JsonArray();
        var old = rows.FirstOrDefault(r => Store.Same(r["Oid"], oid));
        if (old == null)
            return Results.NotFound();
        rows[rows.IndexOf(old)] = row;
        return Results.Ok(true);
    }));

app.MapDelete("/tables/{table}/{oid}", (string table, string oid) =>
    store.Write(() =>
    {
        var rows = Store.Deletes.Contains(table) ? store.Rows(table) : new JsonArray();
        var old = rows.FirstOrDefault(r => Store.Same(r["Oid"], oid));
        if (old == null)
            return Results.NotFound();
        rows.Remove(old);
        return Results.Ok(true);
    }));

app.MapGet("/phones/{imei}", (string imei) =>
    store.Read(() =>
    {
        var phone = store.Phone(imei)?.DeepClone().AsObject();
        if (phone == null)
            return Results.NotFound();
        phone.Remove("Files");
        return Json(phone);
    }));

app.MapPost("/phones", (JsonObject phone) =>
    store.Write(() =>
    {
        var imei = (string)phone["IMEI"];
        if (string.IsNullOrEmpty(imei) || store.Phone(imei) != null)
            return Results.Conflict();
        phone["Approved"] = null;
        phone["Files"] = new JsonArray();
        store.Rows("RegisteredPhones").Add(phone);
        return Results.Ok(true);
    }));

app.MapGet("/phones/{imei}/files", (string imei) =>
    store.Read(() =>
    {
        var phone = store.Phone(imei);
        if (phone == null || !Store.Same(phone["Approved"], "true"))
            return Json(new JsonArray());
        return Json(phone["Files"]?.DeepClone() ?? new JsonArray());
    }));

app.MapGet("/phones/{imei}/files/{fileNo}", (string imei, string fileNo) =>
    store.Read(() =>
    {
        var phone = store.Phone(imei);
        var file = Store.File(phone, fileNo);
        if (file == null)
            return Results.NotFound();
        var link = new JsonObject { ["DatabaseInfoes"] = file["Oid"]?.DeepClone(), ["RegisteredPhoneses"] = phone["Oid"]?.DeepClone() };
        foreach (var serial in Store.Serials)
            link[serial] = file[serial]?.DeepClone() ?? 0;
        return Json(link);
    }));

app.MapPut("/phones/{imei}/files/{fileNo}", (string imei, string fileNo, JsonObject serials) =>
    store.Write(() =>
    {
        var file = Store.File(store.Phone(imei), fileNo);
        if (file == null)
            return Results.NotFound();
        foreach (var serial in Store.Serials.Where(s => serials[s] != null))
            file[serial] = serials[serial].DeepClone();
        return Results.Ok(true);
    }));

app.MapGet("/companies/{code}", (string code) =>
    store.Read(() =>
    {
        var company = store.Rows("CompanyInfo").FirstOrDefault(c => (string)c["CompanyCode"] == code);
        return company == null ? Results.NotFound() : Json(company);
    }));

app.MapGet("/users", (string file = null) =>
    store.Read(() => Json(new JsonArray(store.Rows("UserInfo").Where(u => Store.Same(u["FileNo"], file)).Select(u =>
    {
        var user = u.DeepClone().AsObject();
        user.Remove("Password");
        return (JsonNode)user;
    }).ToArray()))));

app.MapPost("/login", (JsonObject login) =>
    store.Read(() =>
    {
        var user = store.Rows("UserInfo").FirstOrDefault(u =>
            (string)u["UserName"] == (string)login["UserName"] && (string)u["Password"] == (string)login["Password"]
            && Store.Same(u["CompanyInfo"], login["CompanyInfo"]) && Store.Same(u["FileNo"], login["FileNo"]));
        return user == null ? Results.NotFound() : Json(user);
    }));

app.MapGet("/users/{oid}/files/{fileNo}", (string oid, string fileNo) =>
    store.Read(() => store.Rows("UserInfo").Any(u => Store.Same(u["Oid"], oid) && Store.Same(u["FileNo"], fileNo) && !Store.Same(u["SystemActive"], "false"))
        ? Results.Ok(true) : Results.NotFound()));

app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("TaldeRel server on " + string.Join(", ", app.Urls) + ", data " + args[0]));
app.Run();
return 0;

static IResult Json(JsonNode node)
{
    return Results.Text(node.ToJsonString(Store.Options), "application/json");
}

/// <summary>
/// The data file as one JSON object of tables (arrays of rows), guarded by one lock and saved
/// whole after every change.
/// </summary>
class Store
{
    public static readonly HashSet<string> Downloads = new HashSet<string> { "ACCOUNTS", "ACC_TRANS", "LOOKUPS", "ACTIVITIES", "ITEM", "ITEM_BARCODES", "Counters", "CHEQUES", "NOTES_HEADER", "NOTES_DETAIL", "ORDER_HEADER", "ORDER_DETAILS", "ROUTE_TRACKING_H", "ROUTE_TRACKING_D", "PRICE_LIST_HEADER", "PRICE_LIST_ITEMS", "BILL_VIEW_WITH_DISCOUNT", "STORE_EXP_DATE" };
    public static readonly HashSet<string> Uploads = new HashSet<string> { "NOTES_HEADER", "NOTES_DETAIL", "ORDER_HEADER", "ORDER_DETAILS", "ROUTE_TRACKING_D", "INVENTORY_VOUCHER_H", "INVENTORY_VOUCHER_D", "TRACK_LOCATION", "PAYMENTS", "ExceptionLog" };
    public static readonly HashSet<string> Deletes = new HashSet<string> { "NOTES_HEADER", "NOTES_DETAIL", "ORDER_HEADER", "ORDER_DETAILS" };
    public static readonly string[] Serials = { "SerialNote", "SerialOrder", "SerialInventoryVoucher" };
    public static readonly JsonSerializerOptions Options = new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    readonly string path;
    readonly JsonObject data;
    readonly object gate = new object();

    public Store(string path)
    {
        this.path = path;
        data = JsonNode.Parse(System.IO.File.ReadAllText(path)).AsObject();
    }

    public IResult Read(Func<IResult> answer)
    {
        lock (gate)
            return answer();
    }

    public IResult Write(Func<IResult> change)
    {
        lock (gate)
        {
            var result = change();
            var temp = path + ".tmp";
            System.IO.File.WriteAllText(temp, data.ToJsonString(Options));
            System.IO.File.Move(temp, path, true);
            return result;
        }
    }

    public JsonArray Rows(string table)
    {
        if (data[table] is not JsonArray rows)
            data[table] = rows = new JsonArray();
        return rows;
    }

    public JsonNode Phone(string imei)
    {
        return Rows("RegisteredPhones").FirstOrDefault(p => !string.IsNullOrEmpty(imei) && (string)p["IMEI"] == imei);
    }

    public static JsonNode File(JsonNode phone, string fileNo)
    {
        return phone?["Files"]?.AsArray().FirstOrDefault(f => Same(f["FileNo"], fileNo));
    }

    /// <summary>
    /// Guids and flags compare as text, ignoring case.
    /// </summary>
    public static bool Same(JsonNode node, object value)
    {
        return node != null && value != null && string.Equals(node.ToString(), value.ToString(), StringComparison.OrdinalIgnoreCase);
    }
}
