/*
 * xUnit tests of the session and settings models and of the JSON user profile type: a new session
 * keeps its arguments and starts with fixed defaults and empty collections, SetData replaces the
 * result and log lists and stamps LastUpdate, new settings carry default phone and URL filters and
 * intervals, and a profile document maps onto nested user, image and address objects.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

public class ModelTests
{
    [Fact]
    public void NewSession_HoldsArgumentsAndDefaults()
    {
        var cfg = new AppSettings();
        // Taken before construction so the stamp can be checked to fall between this moment and
        // the assertion.
        var before = DateTime.UtcNow;
        var session = new AppSession("code1", "Name 1", cfg);
        Assert.Equal("code1", session.Code);
        Assert.Equal("Name 1", session.Name);
        // Same rather than Equal: the session keeps the caller's settings object, so edits through
        // session.Cfg also reach cfg.
        Assert.Same(cfg, session.Cfg);
        Assert.Equal(10, session.TargetLimit);
        Assert.Equal(1, session.Page);
        Assert.Equal(1, session.ScrollKe);
        Assert.Equal("", session.Category);
        Assert.Empty(session.Targets);
        Assert.Empty(session.Results);
        Assert.Empty(session.Logs);
        Assert.Empty(session.ListIds);
        Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
        Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
    }

    [Fact]
    public void SetData_KeepsListsAndStampsLastUpdate()
    {
        var session = new AppSession("c", "n", new AppSettings());
        // Reset to the minimum so the later check proves SetData wrote a new stamp instead of
        // keeping the one from construction.
        session.LastUpdate = DateTime.MinValue;
        var results = new List<Lead> { new Lead() };
        var logs = new List<Log> { new Log(), new Log() };
        session.SetData(results, logs);
        // Same checks that the lists are stored as given, not copied.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        // A one-minute window tolerates a slow run while still ruling out the MinValue set above.
        Assert.True(session.LastUpdate > DateTime.UtcNow.AddMinutes(-1));
    }

    [Fact]
    public void NewSettings_HaveDefaults()
    {
        var cfg = new AppSettings();
        Assert.Equal("xxxx-xxxx-xxx", cfg.PhoneFormat);
        Assert.Equal("6285,6281,6823,6856,6857,6858,628,08", cfg.FilterPhoneInitial);
        Assert.Equal("property-for-rent/?,properties-for-rent/?", cfg.FilterUrls);
        // The six intervals are compared as one array, in list, next-page, detail order, each a
        // min and max pair of 3 and 5.
        Assert.Equal(new[] { 3, 5, 3, 5, 3, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.False(cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void UserProfileJson_IsReadWithImagesAndShowroomAddress()
    {
        var json = @"{""data"": {""about"": ""Supplier"", ""has_phone"": true, ""id"": 4711, ""name"": ""Toko Maju"",
            ""phone"": ""0812345"", ""locations"": [1, 2], ""verification_status"": ""verified"",
            ""images"": [{""external_id"": ""a1"", ""height"": 240, ""id"": 9000000001, ""url"": ""https://img/1.jpg""},
                         {""external_id"": ""a2"", ""height"": 480, ""id"": 2, ""url"": ""https://img/2.jpg""}],
            ""showroom_address"": {""pincode"": ""40115"", ""addressLine1"": ""Jl. Asia Afrika 1"", ""city"": ""Bandung"",
                                   ""state"": ""Jawa Barat"", ""latitude"": ""-6.92"", ""longitude"": ""107.6""}}}";
        // The document wraps the profile in a data object, so the user is read from that property.
        var user = JsonConvert.DeserializeObject<IndonetworkUser>(json).data;
        Assert.Equal(4711, user.id);
        Assert.True(user.has_phone);
        Assert.Equal("Toko Maju", user.name);
        Assert.Equal(2, user.images.Length);
        // 9000000001 exceeds Int32.MaxValue, so image ids must be read as 64-bit values.
        Assert.Equal(9000000001L, user.images[0].id);
        Assert.Equal("https://img/2.jpg", user.images[1].url);
        Assert.Equal(480, user.images[1].height);
        // The key is pincode and the property Pincode; Json.NET's default name matching ignores
        // case, so this spelling fills it.
        Assert.Equal("40115", user.showroom_address.Pincode);
        Assert.Equal("Bandung", user.showroom_address.city);
        // Coordinates are compared as strings, exactly as written in the document.
        Assert.Equal("107.6", user.showroom_address.longitude);
    }
}
