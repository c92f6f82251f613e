using System;
using System.IO;
using pbmethod;

// Encodes a login reply with PbMethodSerializer, prints its bytes as hex, then decodes them.
var login = new Login { session = "abc123", user = new User { id = 7, screenname = "Tien", gold = 5000000000 } };
login.aHeroId.Add(3);
login.aHeroId.Add(11);

var model = new PbMethodSerializer();
var stream = new MemoryStream();
model.Serialize(stream, login);
Console.WriteLine(BitConverter.ToString(stream.ToArray()).Replace("-", " "));

stream.Position = 0;
var decoded = (Login)model.Deserialize(stream, null, typeof(Login));
Console.WriteLine($"session={decoded.session} user={decoded.user.screenname} gold={decoded.user.gold} heroes={string.Join(",", decoded.aHeroId)}");
