/*
 * Checks that Newtonsoft fills an OlxUser from a profile JSON, including the nested data, its
 * images list and its showroom_address object.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void ProfileJsonFillsUserDataImagesAndShowroomAddress()
        {
            // The key pincode is written in lower case but is expected in the property Pincode.
            // Newtonsoft matches property names without regard to case when there is no exact
            // match.
            var json = @"{""data"": {""id"": 42, ""name"": ""Ravi Motors"", ""has_phone"": true, ""phone"": ""+91 98450 12345"",
                ""is_business"": true, ""locations"": [{""city"": ""Bengaluru""}],
                ""images"": [{""external_id"": ""img-1"", ""height"": 480, ""id"": 9876543210123, ""url"": ""https://img.example/1.jpg""}],
                ""showroom_address"": {""pincode"": ""560001"", ""addressLine1"": ""MG Road 5"", ""city"": ""Bengaluru"", ""latitude"": ""12.97""}}}";
            var data = JsonConvert.DeserializeObject<OlxUser>(json).data;

            Assert.Equal(new object[] { 42, "Ravi Motors", true, "+91 98450 12345", true },
                new object[] { data.id, data.name, data.has_phone, data.phone, data.is_business });
            Assert.NotNull(data.locations);
            var image = Assert.Single(data.images);
            // The image id 9876543210123 is beyond the range of int, so it is expected as the long
            // 9876543210123L.
            Assert.Equal(new object[] { "img-1", 480, 9876543210123L, "https://img.example/1.jpg" },
                new object[] { image.external_id, image.height, image.id, image.url });
            var address = data.showroom_address;
            Assert.Equal(new[] { "560001", "MG Road 5", "Bengaluru", "12.97" },
                new[] { address.Pincode, address.addressLine1, address.city, address.latitude });
        }
    }
}
