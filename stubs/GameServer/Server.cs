// Stand-in for the game's server, which is not here: serves the endpoints the client calls over HTTP on 127.0.0.1, state in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;

// The linked economy tables name these namespaces and use nothing from them.
namespace UnityEngine { }
namespace Prime31 { }

namespace GameServer
{
	/// <summary>
	/// new Server { TimeScale = n }.Start(port) serves until Stop(). Every duration (missions, forge, energy, daily
	/// reward, week, fight timeouts) is its real length in seconds divided by TimeScale.
	/// </summary>
	public class Server
	{
		public double TimeScale = 1;
		// Set by a test or the command line: the answer of GET /promotion ({} is none; its images are served blank at /promotion/image), and an
		// outage: while set, every call fails with these headers (API_ERROR_CODE, API_MAINTENANCE, API_VERSION).
		public string Promotion = "{}";
		public Dictionary<string, string> Outage;
		HttpListener listener;
		readonly DateTime started = DateTime.UtcNow;
		readonly Random rnd = new Random();
		readonly List<User> users = new List<User>();
		readonly Dictionary<string, int> sessions = new Dictionary<string, int>();
		readonly List<Pvp> pvps = new List<Pvp>();
		readonly List<Ambush> ambushes = new List<Ambush>();
		int lastUser, lastId = 100;

		static readonly string[] Counters = { "xp", "coins", "crystals", "pvp", "pvp_won", "pvp_lost", "clashes_attacker", "clashes_defender" };
		// Tables copied from EconomyController: xp to leave each level, level-up prizes, skill-card values,
		// missions (coins, kokoro, minutes by type and character level) and recharge prices.
		static readonly int[] XpLevel = { 0,50,220,570,1050,1660,2380,3220,4170,5220,6380,7640,9000,10460,12010,13660,15400,17230,19150,21160,23260,25450,27730,30090,32540,35070,37690,40390,43170,46030,48970,51990,55100,58280,61540,64880,68300,71800,75380,79030,82750,86540,90400,94330,98330,102400,106540,110750,115030,119380,123800,128290,132850,137480,142180,146950,151790,156700,161680,166730,171850,177040,182300,187630,193030,198500,204040,209650,215330,221080,226900,232790,238750,244780,250880,257050,263290,269600,275980,282430,288950,295540,302200,308930,315730,322600,329540,336550,343630,350780,358000,365290,372650,380080,387580,395150,402790,410500,418280,426130,434050,442040,450100,458230,466430,474700,483040,491450,499930,508480,517100,525790,534550,543380,552280,561250,570290,579400,588580,597830,607150,616540 };
		static readonly int[] LevelCoins = { 0,0,120,160,280,384,488,576,672,760,840,928,1008,1088,1168,1240,1320,1392,1464,1536,1608,1680,1752,1824,1888,1960,2024,2096,2160,2224,2288,2352,2416,2488,2544,2608,2672,2736,2800,2864,2920,2976,3032,3088,3144,3200,3256,3312,3368,3424,3480,3536,3592,3648,3704,3760,3816,3872,3928,3984,4040,4096,4152,4208,4264,4320,4376,4432,4488,4544,4600,4656,4712,4768,4824,4880,4936,4992,5048,5104,5160,5216,5272,5328,5384,5440,5496,5552,5608,5664,5720,5776,5832,5888,5944,6000,6056,6112,6168,6224,6280,6336,6392,6448,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000 };
		static readonly int[] LevelCrystals = { 0,0,20,32,40,46,52,56,60,63,66,69,72,74,76,78,80,82,83,85,86,88,89,90,92,93,94,95,96,97,98,99,100,101,102,103,103,104,105,106,106,107,108,109,109,110,110,111,112,112,113,113,114,115,115,116,116,117,117,118,118,119,119,120,120,120,121,121,122,122,123,123,123,124,124,125,125,125,126,126,126,127,127,128,128,128,129,129,129,130,130,130,130,131,131,131,132,132,132,133,133,133,133,134,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000 };
		static readonly int[] CardValue = { 1,3,5,8,10, 11,13,15,17,20, 21,23,25,26,27, 30,35,39,42,55, 63,75,81,85,90 };
		static readonly int[,] MissionCoins = { {0,5,15,35,75,100,200}, {0,10,25,50,90,125,250}, {0,15,35,75,100,150,300} };
		static readonly int[,] MissionMinutes = { {0,10,30,70,150,200,240}, {0,20,50,100,180,250,360}, {0,30,70,150,200,300,480} };
		static readonly int[,] MissionKokoro = { {0,1,3,7,15,20,30}, {0,2,5,10,18,25,40}, {0,3,7,15,20,30,50} };
		static readonly int[,] RechargeCoins = { {0,100,150,250,300,500,1000}, {0,300,450,750,900,1500,3000}, {0,500,750,1250,1500,2500,5000} };
		// The dorlavo catalogue of DorlavoCardUtility: id -> [name, level, technique, type, techniqueValue, skillValue, costBuy, costRenew].
		static readonly JsonNode Catalogue = JsonNode.Parse("{\"1\":[\"virus\",1,5,\"a\",38,10,38,46],\"2\":[\"sonic quake\",2,3,\"d\",220,55,220,264],\"3\":[\"strength\",1,1,\"d\",110,28,110,132],\"4\":[\"short circuit\",1,3,\"d\",40,10,40,48],\"5\":[\"acceleration\",2,2,\"d\",250,63,250,300],\"6\":[\"cremisi rage\",1,3,\"a\",100,25,100,120],\"7\":[\"holy wall\",1,4,\"d\",150,38,150,180],\"8\":[\"the old ent\",3,5,\"d\",400,100,400,480],\"9\":[\"velocicat\",1,3,\"a\",60,15,60,72],\"10\":[\"soul sucker\",5,4,\"a\",3600,900,3600,4320],\"11\":[\"death book\",1,3,\"a\",180,45,180,216],\"12\":[\"spirits stick\",3,6,\"a\",430,108,430,516],\"13\":[\"vampire\",3,5,\"a\",800,200,800,960],\"14\":[\"shinigami\",4,6,\"a\",2000,500,2000,2400],\"15\":[\"chimera\",4,1,\"a\",2500,625,2500,3000],\"16\":[\"daemon\",3,3,\"d\",1200,300,1200,1440],\"17\":[\"twins\",5,3,\"d\",3800,950,3800,4560],\"18\":[\"azazel\",1,2,\"a\",50,13,50,60],\"19\":[\"oni\",5,4,\"a\",4000,1000,4000,4800],\"20\":[\"kunais rain\",2,6,\"a\",200,50,200,240],\"21\":[\"silent killer\",3,3,\"a\",460,115,460,552],\"22\":[\"shadow\",1,3,\"d\",160,40,160,192],\"23\":[\"clairvoyant\",2,5,\"a\",270,68,270,324],\"24\":[\"secret roll\",1,6,\"a\",120,30,120,144],\"25\":[\"the fool\",2,5,\"a\",240,60,240,288],\"26\":[\"the butcher\",1,5,\"d\",130,33,130,156],\"27\":[\"detective\",5,6,\"d\",4200,1050,4200,5040],\"28\":[\"pipe\",1,5,\"a\",22,6,22,26],\"29\":[\"lens\",1,1,\"a\",24,6,24,29],\"30\":[\"protonic ray\",4,6,\"a\",2300,575,2300,2760],\"31\":[\"wings\",3,2,\"d\",550,138,550,660],\"32\":[\"components\",2,2,\"a\",206,52,206,247],\"33\":[\"sword\",2,3,\"a\",220,55,220,264],\"34\":[\"berserk\",4,5,\"d\",2500,625,2500,3000],\"35\":[\"looser\",2,2,\"d\",200,50,200,240],\"36\":[\"dupe\",1,3,\"d\",40,10,40,48],\"37\":[\"classmates\",2,5,\"d\",240,60,240,288],\"38\":[\"eraser\",1,6,\"a\",146,37,146,175],\"39\":[\"devil teacher\",3,6,\"a\",600,150,600,720],\"40\":[\"abduction\",2,3,\"d\",250,63,250,300],\"41\":[\"the alien\",3,4,\"d\",480,120,480,576],\"42\":[\"nebula\",1,2,\"a\",140,35,140,168],\"43\":[\"baraklaw\",4,4,\"d\",3000,750,3000,3600],\"44\":[\"secret diary\",1,1,\"a\",28,7,28,34],\"45\":[\"eternal love\",2,5,\"d\",275,69,275,330],\"46\":[\"broken heart\",3,1,\"d\",590,148,590,708],\"47\":[\"keychain\",1,5,\"a\",30,8,30,36],\"48\":[\"love letter\",1,1,\"a\",38,10,38,46],\"49\":[\"power shot\",2,5,\"a\",280,70,280,336],\"50\":[\"tiger mask\",3,3,\"d\",700,175,700,840],\"51\":[\"steal stick\",2,5,\"a\",215,54,215,258],\"52\":[\"magic ball\",3,4,\"a\",530,133,530,636],\"53\":[\"iron palm\",5,2,\"d\",3600,900,3600,4320],\"54\":[\"siren\",4,5,\"d\",2350,588,2350,2820],\"55\":[\"the ark\",2,5,\"d\",300,75,300,360],\"56\":[\"magic totem\",1,4,\"d\",145,36,145,174],\"57\":[\"samurai\",5,2,\"a\",3500,875,3500,4200],\"58\":[\"templar\",2,6,\"d\",230,58,230,276],\"59\":[\"magma\",5,6,\"a\",4500,1200,5000,5500],\"60\":[\"blemnes\",5,3,\"a\",4200,1100,4800,5000],\"61\":[\"shuuto\",5,6,\"a\",4100,1300,4300,4500]}");
		// Starting heroes: level-1 pieces of the economy tables (family 0; 250-271 base 1, 400-418 base 2).
		static readonly int[][] Looks = { new[] { 250, 269 }, new[] { 400, 413 }, new[] { 255, 270 }, new[] { 404, 414 }, new[] { 257, 271 }, new[] { 405, 415 }, new[] { 259, 269 } };
		static readonly string[] Names = { "akira", "bruna", "cosmo", "dara", "emil", "fumi", "goro" };
		static readonly Dictionary<int, System.Collections.ArrayList> pieces = Pieces();

		class User
		{
			public int Id, Family, Energy = 50, DailyDay, Week, WeekXp, WeeklyGot = -1, Wins;
			public string Device, Name, Email = "", Avatar = "", Push = "";
			public bool Deleted;
			public DateTime EnergyAt, Seen, DailyAt = DateTime.MinValue;
			public Dictionary<string, int> C = new Dictionary<string, int>();
			public List<JsonObject> Chars = new List<JsonObject>(), Dors = new List<JsonObject>();
			public List<Job> Missions = new List<Job>(), Prods = new List<Job>();
			public Dictionary<int, int> Items = new Dictionary<int, int>();
			public Dictionary<int, DateTime> Extend = new Dictionary<int, DateTime>();
			public int[] Cards = new int[25], Plus = new int[6];
			public List<int> DeckC = new List<int>(), DeckD = new List<int>();
			public Clash Clash;
		}
		class Job { public int Id, Char, Item, Type, Coins, Kokoro; public DateTime End; }
		class Pvp { public int Id, U1, U2, Winner, Rn1, Rn2, Round = 1, Xp, Coins, Loot; public JsonNode Fields, Rounds; public DateTime At; }
		class Clash { public int Opp, C1, C2, W1, W2, Xp, Coins, Loot, Card; public List<int> Hand, P2, D2, Out = new List<int>(), Used1 = new List<int>(), Used2 = new List<int>(); }
		class Ambush { public int Att, Def, W1, W2, Winner, Loot, LootTo; public DateTime LootAt; }
		class Fail : Exception { public int Status; public string Code; public Fail(int status, string code = null) { Status = status; Code = code; } }

		public static void Main(string[] args)
		{
			// PORT [--time-scale N] [--outage HEADER=VALUE,...] [--promotion FILE]
			var server = new Server();
			int port = 0;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--time-scale") server.TimeScale = double.Parse(args[++i], CultureInfo.InvariantCulture);
				else if (args[i] == "--outage") server.Outage = args[++i].Split(',', StringSplitOptions.RemoveEmptyEntries).Select(h => h.Split('=', 2)).ToDictionary(h => h[0], h => h.Length > 1 ? h[1] : "");
				else if (args[i] == "--promotion") server.Promotion = File.ReadAllText(args[++i]);
				else port = int.Parse(args[i]);
			}
			server.Start(port);
			Console.WriteLine("GameServer on http://127.0.0.1:" + port + "/ (time scale " + server.TimeScale + ")");
			Thread.Sleep(Timeout.Infinite);
		}

		public Server()
		{
			// The computer-side players: one per bloodline, never online, so fights against them are played by the client.
			string[] cpu = { "Kaito", "Mei", "Ryu", "Sora" };
			for (int i = 0; i < cpu.Length; i++)
			{
				User u = NewUser(null);
				u.Name = cpu[i]; u.Family = i + 1; u.C["xp"] = new[] { 60, 300, 800, 1500 }[i];
			}
		}

		static Dictionary<int, System.Collections.ArrayList> Pieces()
		{
			var d = new Dictionary<int, System.Collections.ArrayList>();
			TordaRo.EconomyDB1.Init(ref d); TordaRo.EconomyDB3.Init(ref d); TordaRo.EconomyDB5.Init(ref d); TordaRo.EconomyDB7.Init(ref d);
			TordaRo.EconomyDB9.Init(ref d); TordaRo.EconomyDB10.Init(ref d); TordaRo.EconomyDB11.Init(ref d); TordaRo.EconomyDB12.Init(ref d);
			TordaRo.EconomyDB13.Init(ref d); TordaRo.EconomyDB14.Init(ref d); TordaRo.EconomyDB16.Init(ref d);
			return d;
		}

		public void Start(int port)
		{
			listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext c;
					try { c = listener.GetContext(); } catch (Exception) { return; }
					lock (this) Serve(c);
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Close();
		}

		void Serve(HttpListenerContext c)
		{
			JsonNode body = null;
			try
			{
				body = Handle(c.Request, c.Response);
			}
			catch (Fail f)
			{
				c.Response.StatusCode = f.Status;
				if (f.Code != null) c.Response.Headers["API_ERROR_CODE"] = f.Code;
			}
			catch (Exception e)
			{
				c.Response.StatusCode = 500;
				Console.Error.WriteLine(c.Request.RawUrl + ": " + e);
			}
			byte[] bytes = Encoding.UTF8.GetBytes(body == null ? "{}" : body.ToJsonString());
			c.Response.ContentType = "application/json";
			try { c.Response.OutputStream.Write(bytes, 0, bytes.Length); c.Response.Close(); } catch (Exception) { }
		}

		JsonNode Handle(HttpListenerRequest rq, HttpListenerResponse rs)
		{
			string[] url = rq.RawUrl.Split('?', 2);
			var q = Pairs(url.Length > 1 ? url[1] : "");
			var f = Pairs(new StreamReader(rq.InputStream).ReadToEnd());
			string path = Regex.Replace(url[0].Trim('/'), "^api(/|$)", "");
			int id = Regex.Matches(path, @"\d+").Select(m => N(m.Value)).FirstOrDefault();
			string route = rq.HttpMethod + " " + Regex.Replace(path, @"\d+", "#").TrimEnd('/');
			Func<string, string> F = k => f.TryGetValue(k, out string v) ? v : "";
			Func<string, int> FI = k => N(F(k));
			Func<string, string> Q = k => q.TryGetValue(k, out string v) ? v : "";

			if (Outage != null)
			{
				foreach (var h in Outage) rs.Headers[h.Key] = h.Value;
				throw new Fail(503);
			}
			switch (route)
			{
				case "GET promotion/image":
					return new JsonObject();
				case "GET user/signup/android":
					if (Q("idphone") == "") throw new Fail(400);
					return SignIn(rs, Live().FirstOrDefault(x => x.Device == Q("idphone")) ?? NewUser(Q("idphone")));
				case "GET user/signup/facebookweb":
					throw new Fail(401); // no Facebook here: every token is refused
				case "GET user/debug/#":
					if (Q("jshk2893") != "x" || Q("deviceId") == "") throw new Fail(403);
					return SignIn(rs, Find(id));
			}

			User u = sessions.TryGetValue(rq.Headers["AUTHCOOKIE"] ?? "", out int uid) ? Find(uid) : throw new Fail(401);
			Touch(u);
			SettleLoot();
			u.Seen = Now;
			switch (route)
			{
				// Session and profile
				case "GET user/signup/bloodlines/#":
					if (id < 1 || id > 4) throw new Fail(400);
					u.Family = id;
					return Bootstrap(u);
				case "GET user/current":
					return Profile(u, true);
				case "GET user/profile/#":
					return Profile(Find(id), false);
				case "POST user/change/username":
				{
					string name = F("username").Trim();
					if (!Regex.IsMatch(name, @"^[^\s\p{C}]{3,20}$")) throw new Fail(400, "err203");
					if (Live().Any(x => x != u && string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase))) throw new Fail(400, "err202");
					u.Name = name;
					return new JsonObject();
				}
				case "POST user/change/email":
					if (F("email") != "" && !Regex.IsMatch(F("email"), @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) throw new Fail(400, "err204");
					u.Email = F("email");
					return new JsonObject();
				case "POST user/change/avatar":
					u.Avatar = F("avatar");
					return new JsonObject { ["avatar"] = u.Avatar };
				case "GET search/users":
					return Arr(Live().Where(x => x.Name.IndexOf(Q("str"), StringComparison.OrdinalIgnoreCase) >= 0).Take(20).Select(x => Row(x, x.C["xp"])));
				case "POST user/delete":
					u.Deleted = true;
					u.Device = null;
					foreach (string s in sessions.Where(kv => kv.Value == u.Id).Select(kv => kv.Key).ToList()) sessions.Remove(s);
					return new JsonObject();
				case "POST android/notifications":
					u.Push = F("active");
					return new JsonObject();
				case "GET user/opponents":
				{
					// Players online come first: the client offers the first three.
					Func<User, int> online = x => x.Device != null && (Now - x.Seen).TotalMinutes < 15 ? 1 : 0;
					var list = Arr(Live().Where(x => x != u).OrderByDescending(online).Select(x => new JsonObject { ["id_user"] = x.Id, ["online"] = online(x), ["prize"] = new JsonObject { ["xp"] = PrizeXp(x), ["coins"] = PrizeCoins(x) }, ["username"] = x.Name, ["id_family"] = x.Family, ["xp"] = x.C["xp"], ["avatar"] = x.Avatar }));
					// Ambush suggests the players nearest in xp first, so players ambush players (defences, revenges).
					return new JsonObject { ["pvp"] = list, ["ambush"] = Arr(list.OrderBy(x => Math.Abs((int)x["xp"] - u.C["xp"])).Select(x => x.DeepClone())) };
				}

				// Deck, cards and items
				case "GET deck":
					return DeckJson(u);
				case "POST deck":
					u.DeckC = Indexed(f, "deck[characters]").Where(c => u.Chars.Any(x => Id(x) == c)).Distinct().ToList();
					u.DeckD = Indexed(f, "deck[dengens]").Where(d => u.Dors.Any(x => Id(x) == d)).Distinct().ToList();
					return DeckJson(u);
				case "GET user/skillcards":
					return Cards(u);
				case "GET user/items":
					return Items(u);
				case "POST dorlavo/#/renew":
				{
					JsonObject d = Dor(u, id);
					if (F("payWithCard") == "true")
					{
						int level = Cat(d, 1);
						if (u.Plus[level] < 1) throw new Fail(400, "err110");
						u.Plus[level]--;
					}
					else Pay(u, "coins", Cat(d, 7));
					d["active"] = 10;
					return d.DeepClone();
				}
				case "GET dorlavo/#/use":
				{
					JsonObject d = Dor(u, id);
					d["active"] = Math.Max(0, (int)d["active"] - 1);
					return d.DeepClone();
				}
				case "POST dorlavo/#/buy":
				{
					if (id < 1 || id > 61) throw new Fail(404);
					Pay(u, "crystals", (int)Catalogue[id.ToString()][6]);
					JsonObject d = NewDor(u, id);
					return d.DeepClone();
				}
				case "POST user/character/#/kokoro":
				{
					JsonObject c = Char(u, id);
					int card = FI("card");
					if (card < 0 || card > 24 || u.Cards[card] < 1) throw new Fail(400, "err110");
					u.Cards[card]--;
					Add(c, "skill_container", CardValue[card]);
					return CharJson(u, c);
				}
				case "POST user/character/#/evolve":
				{
					JsonObject c = Char(u, id);
					if ((int)c["level"] >= 6) throw new Fail(400);
					Add(c, "level", 1);
					return CharJson(u, c);
				}
				case "POST user/character/#/mission":
				{
					JsonObject c = Char(u, id);
					Idle(u, id);
					int type = Math.Clamp(FI("type_mission"), 1, 3) - 1, level = Math.Min((int)c["level"], 6);
					var m = new Job { Id = ++lastId, Char = id, Type = type + 1, Coins = MissionCoins[type, level], Kokoro = MissionKokoro[type, level], End = Now + Dur(MissionMinutes[type, level] * 60) };
					u.Missions.Add(m);
					return MissionJson(m);
				}
				case "GET user/mission/#/prize":
				{
					Job m = u.Missions.FirstOrDefault(x => x.Id == id) ?? throw new Fail(404);
					Finish(u, m.End, Q("speedup"));
					u.Missions.Remove(m);
					JsonObject c = Char(u, m.Char);
					u.C["coins"] += m.Coins;
					Add(c, "skill_container", m.Kokoro);
					c["last_mission_ready_timestamp"] = Now.ToString("yyyy-MM-dd HH:mm:ss");
					return CharJson(u, c);
				}
				case "POST user/production/#":
				{
					int c = FI("id_character");
					Char(u, c);
					Idle(u, c);
					if (!pieces.ContainsKey(id)) throw new Fail(404);
					bool crystals = F("currency") == "crystals";
					Pay(u, crystals ? "crystals" : "coins", Piece(id, crystals ? 6 : 5));
					// Crystals forge in a quarter of the time, as the forge view shows.
					u.Prods.Add(new Job { Id = ++lastId, Char = c, Item = id, End = Now + Dur(crystals ? Piece(id, 9) / 4 : Piece(id, 9)) });
					return Arr(u.Prods.Select(ProdJson));
				}
				case "GET user/production/#":
				{
					Job p = u.Prods.FirstOrDefault(x => x.Id == id) ?? throw new Fail(404);
					Finish(u, p.End, Q("speedup"));
					u.Prods.Remove(p);
					u.Items[p.Item] = u.Items.GetValueOrDefault(p.Item) + 1;
					return new JsonObject { ["id_item"] = p.Item, ["quantity"] = u.Items[p.Item] };
				}
				case "POST user/character/#":
				{
					// Equipping: the pieces put on leave the inventory, the ones taken off go back; the values follow the pieces.
					JsonObject c = Char(u, id);
					List<int> now = PieceIds(F("character[sourcecode]")), was = PieceIds((string)c["sourcecode"]);
					if (now.Except(was).Any(p => u.Items.GetValueOrDefault(p) < 1 || !pieces.ContainsKey(p))) throw new Fail(400);
					foreach (int p in now.Except(was)) { u.Items[p]--; Add(c, "a_value", Piece(p, 7)); Add(c, "d_value", Piece(p, 8)); }
					foreach (int p in was.Except(now)) { u.Items[p] = u.Items.GetValueOrDefault(p) + 1; Add(c, "a_value", -Piece(p, 7)); Add(c, "d_value", -Piece(p, 8)); }
					c["sourcecode"] = Source(now);
					return CharJson(u, c);
				}
				case "POST user/character/#/extend":
				{
					JsonObject c = Char(u, id);
					int days = FI("days");
					Pay(u, "coins", RechargeCoins[days >= 600 ? 2 : days >= 360 ? 1 : 0, Math.Min((int)c["level"], 6)]);
					Add(c, "life", days);
					u.Extend[id] = Now + Dur(days * 2 * 3600);
					return new JsonObject();
				}
				case "GET user/character/#/extend/prize":
				{
					Char(u, id);
					if (u.Extend.TryGetValue(id, out DateTime end)) Finish(u, end, "1");
					u.Extend.Remove(id);
					return new JsonObject();
				}
				case "GET energy/buywithcrystals":
					Pay(u, "crystals", 10);
					u.Energy = Math.Max(u.Energy, 50);
					return new JsonObject();
				case "POST package/p#/buy":
				{
					// Pack n: a level-n hero, a level-n dorlavo, a level-n dorlavo plus card and a skill card of group n.
					if (id < 1 || id > 5) throw new Fail(404);
					if (id <= 3) Pay(u, "coins", new[] { 400, 2000, 8000 }[id - 1]);
					else Pay(u, "crystals", id == 4 ? 250 : 500);
					JsonObject c = NewChar(u, rnd.Next(Looks.Length), id);
					int[] ofLevel = Enumerable.Range(1, 61).Where(k => (int)Catalogue[k.ToString()][1] == id).ToArray();
					JsonObject d = NewDor(u, ofLevel[rnd.Next(ofLevel.Length)]);
					int card = (id - 1) * 5 + 1 + rnd.Next(5);
					u.Plus[id]++;
					u.Cards[card - 1]++;
					return new JsonObject { ["characters"] = new JsonArray(CharJson(u, c)), ["dengens"] = new JsonArray(d.DeepClone()), ["dengenplus"] = new JsonArray(id), ["skillcards"] = new JsonArray(card) };
				}
				case "POST market/sell/character":
				{
					JsonObject c = Char(u, FI("id_character"));
					Idle(u, Id(c));
					u.Chars.Remove(c);
					u.DeckC.Remove(Id(c));
					u.C["crystals"] += (int)Math.Ceiling((int)c["skill_container"] / 10.0);
					return new JsonObject();
				}
				case "POST market/sell/dorlavo":
				{
					JsonObject d = Dor(u, FI("id_dorlavo"));
					u.Dors.Remove(d);
					u.DeckD.Remove(Id(d));
					u.C["crystals"] += (int)Math.Ceiling(Cat(d, 6) / 3.0);
					return new JsonObject();
				}
				case "POST market/sell/item":
				{
					int item = FI("id_item");
					if (u.Items.GetValueOrDefault(item) < 1) throw new Fail(400);
					u.Items[item]--;
					u.C["crystals"] += (int)Math.Ceiling(Piece(item, 6) / 3.0);
					return new JsonObject();
				}

				// Rewards and promotion
				case "GET dailyreward":
				{
					// A day after the last grant the next one is given as this answer goes out; a day missed starts again at day 1.
					double since = (Now - u.DailyAt).TotalSeconds * TimeScale;
					bool due = since >= 86400;
					if (due)
					{
						u.DailyDay = since < 2 * 86400 ? u.DailyDay % 6 + 1 : 1;
						u.DailyAt = Now;
						u.C[u.DailyDay < 6 ? "coins" : "crystals"] += u.DailyDay < 6 ? 100 * u.DailyDay : 10;
					}
					return new JsonObject { ["day"] = u.DailyDay, ["assigned"] = due ? 0 : 1, ["next"] = Left(u.DailyAt + Dur(86400)), ["prize"] = new JsonObject { ["type"] = u.DailyDay < 6 ? "coins" : "crystals", ["amount"] = u.DailyDay < 6 ? 100 * u.DailyDay : 10 } };
				}
				case "GET tournament/winners":
				{
					// The week's winners are the ten players with the most xp; each may take the prize once a week.
					List<User> w = Winners();
					return new JsonObject { ["timeout"] = Left(WeekEnd()), ["assigned"] = w.Contains(u) && u.WeeklyGot != Week() ? 0 : 1, ["winners"] = Arr(w.Select((x, i) => new JsonObject { ["position"] = i + 1, ["avatar"] = x.Avatar, ["username"] = x.Name, ["id_family"] = x.Family, ["coins"] = 1000 - 90 * i, ["crystals"] = 20 - 2 * i, ["id_user"] = x.Id, ["received"] = x.WeeklyGot == Week() ? 1 : 0 })) };
				}
				case "POST tournament/prize":
				{
					int i = Winners().IndexOf(u);
					if (i < 0 || u.WeeklyGot == Week()) throw new Fail(400);
					u.WeeklyGot = Week();
					u.C["coins"] += 1000 - 90 * i;
					u.C["crystals"] += 20 - 2 * i;
					return new JsonObject { ["timeout"] = Left(WeekEnd()) };
				}
				case "GET promotion":
					return JsonNode.Parse(Promotion);

				// Ambush: the server plays the opponent and resolves the rounds
				case "GET clash/start":
				{
					User o = Find(N(Q("p2")));
					if (o == u) throw new Fail(400);
					Pay(u, "energy", 5);
					Clash k = u.Clash = new Clash { Opp = o.Id, Hand = Hand(u), P2 = Hand(o), D2 = o.DeckD.ToList(), Xp = PrizeXp(o), Coins = PrizeCoins(o), Loot = Loot(o), Card = 1 + rnd.Next(5) };
					return new JsonObject
					{
						["intro"] = new JsonObject
						{
							["p1"] = new JsonObject { ["username"] = u.Name, ["level"] = Level(u.C["xp"]).ToString(), ["avatar"] = u.Avatar },
							["p2"] = new JsonObject { ["username"] = o.Name, ["level"] = Level(o.C["xp"]).ToString(), ["avatar"] = o.Avatar, ["id"] = o.Id, ["id_family"] = o.Family.ToString() },
							["prize"] = new JsonObject { ["coins"] = k.Coins, ["xp"] = k.Xp, ["loot"] = k.Loot, ["perfect"] = 50, ["crystals"] = 1, ["skillcard"] = k.Card }
						},
						["begin"] = new JsonObject { ["p1CharacterDeck"] = Arr(k.Hand), ["p2CharacterDeck"] = Arr(k.P2), ["p1DorlavoDeck"] = Arr(u.DeckD) }
					};
				}
				case "POST clash/begin":
					OpenClash(u);
					return new JsonObject();
				case "POST clash/exchange":
				{
					Clash k = OpenClash(u);
					foreach (int pos in Indexed(f, "positions").Where(p => p >= 0 && p < k.Hand.Count))
					{
						int other = u.Chars.Select(Id).FirstOrDefault(c => !k.Hand.Contains(c) && !k.Out.Contains(c));
						if (other == 0) break;
						Pay(u, "energy", 1);
						k.Out.Add(k.Hand[pos]);
						k.Hand[pos] = other;
					}
					return new JsonObject { ["p1CharacterDeck"] = Arr(k.Hand) };
				}
				case "POST clash/round/character":
				{
					Clash k = OpenClash(u);
					int c = FI("id_character");
					if (!k.Hand.Contains(c) || k.Used1.Contains(c) || k.P2.All(k.Used2.Contains)) throw new Fail(400);
					k.C1 = c;
					k.C2 = k.P2.First(x => !k.Used2.Contains(x));
					k.Used1.Add(c);
					k.Used2.Add(k.C2);
					User o = Find(k.Opp);
					return new JsonObject { ["p2C"] = CharJson(o, Char(o, k.C2)) };
				}
				case "POST clash/round/start":
					return ClashRound(u, OpenClash(u), Indexed(f, "techniques"), F("dorlavo"));
				case "GET user/clashesambush":
					return new JsonObject { ["attacker"] = AmbushRows(u, true), ["defender"] = AmbushRows(u, false) };

				// PvP: the rounds and the winner come from the client
				case "GET pvp/new/#":
				{
					User o = Find(id);
					if (o == u) throw new Fail(400);
					Pay(u, "energy", 5);
					var p = new Pvp { Id = ++lastId, U1 = u.Id, U2 = o.Id, At = Now, Xp = PrizeXp(o), Coins = PrizeCoins(o), Loot = Loot(o), Rounds = new JsonArray(new JsonArray(), new JsonArray(), new JsonArray(), new JsonArray(), new JsonArray()) };
					p.Fields = Arr(Enumerable.Range(1, 6).OrderBy(t => rnd.Next()).Select(t => new JsonObject { ["technique"] = t, ["idCard"] = 0, ["idUser"] = 0, ["type"] = "none", ["attack"] = 0, ["defense"] = 0 }));
					pvps.Add(p);
					u.C["pvp"]++;
					o.C["pvp"]++;
					return Fight(u, p);
				}
				case "GET pvp/#":
					return Fight(u, PvpOf(u, id));
				case "POST pvp/update":
				case "POST pvp/playfor/#":
				{
					Pvp p = PvpOf(u, FI("id_pvp"));
					int who = route == "POST pvp/update" ? u.Id : id;
					if (p.Winner == 0 && (who == p.U1 || who == p.U2))
					{
						p.Fields = JsonNode.Parse(F("fields"));
						p.Rounds = JsonNode.Parse(F("rounds"));
						p.Round = FI("round_number");
						if (who == p.U1) p.Rn1 = p.Round; else p.Rn2 = p.Round;
						p.At = Now;
						int winner = FI("winner");
						if (winner == p.U1 || winner == p.U2) EndPvp(p, winner);
					}
					return new JsonObject();
				}
				case "GET pvp/log":
				{
					JsonArray current = new JsonArray(), waiting = new JsonArray(), completed = new JsonArray();
					foreach (Pvp p in pvps.Where(x => x.U1 == u.Id || x.U2 == u.Id).Reverse<Pvp>())
					{
						bool first = p.U1 == u.Id;
						User o = Find(first ? p.U2 : p.U1);
						double since = (Now - p.At).TotalSeconds;
						var row = new JsonObject { ["id_pvp"] = p.Id, ["round_number"] = p.Round, ["id_user"] = o.Id, ["username"] = o.Name, ["avatar"] = o.Avatar, ["xp"] = o.C["xp"], ["play_timeout"] = 86400 / TimeScale - since, ["block_timeout"] = 900 / TimeScale - since, ["winner"] = p.Winner, ["idu_1"] = p.U1, ["idu_2"] = p.U2, ["round_number_1"] = p.Rn1, ["round_number_2"] = p.Rn2 };
						// Ahead of an opponent idle past the block time, the player may go on (the client plays for the opponent).
						(p.Winner > 0 ? completed : (first ? p.Rn1 > p.Rn2 : p.Rn2 > p.Rn1) && since < 900 / TimeScale ? waiting : current).Add(row);
					}
					return new JsonObject { ["current"] = current, ["waiting"] = waiting, ["completed"] = completed };
				}

				// Leaderboards
				case "GET leaderboards/families":
					return Arr(Enumerable.Range(1, 4).Select(fam => new JsonObject { ["id_family"] = fam, ["victories"] = Live().Where(x => x.Family == fam).Sum(x => x.Wins) }).OrderByDescending(x => (int)x["victories"]));
				case "GET leaderboards/global":
				case "GET leaderboards/global/weekly":
				{
					bool weekly = route.EndsWith("weekly");
					int fam = N(Q("id_family"));
					Func<User, int> xp = x => weekly ? (x.Week == Week() ? x.WeekXp : 0) : x.C["xp"];
					return Arr(Live().Where(x => fam == 0 || x.Family == fam).OrderByDescending(xp).Take(50).Select((x, i) => { JsonObject r = Row(x, xp(x)); r["position"] = i + 1; return r; }));
				}
			}
			throw new Fail(404);
		}

		// One ambush round from the two cards: each attack meets the other's defence, the defence losing 30% when the
		// attack comes with the technique the defender guards with; a dorlavo adds its technique value when its
		// technique is the one used, else its skill value, to attack (type "a") or defence. The higher defence left wins.
		JsonObject ClashRound(User u, Clash k, List<int> techniques, string dorlavo)
		{
			if (k.C1 == 0) throw new Fail(400);
			User o = Find(k.Opp);
			JsonObject c1 = Char(u, k.C1), c2 = Char(o, k.C2);
			int t1a = (int)c1[techniques.ElementAtOrDefault(0) == 2 ? "a_s2_id" : "a_s1_id"], t1d = (int)c1[techniques.ElementAtOrDefault(1) == 2 ? "d_s2_id" : "d_s1_id"];
			int t2a = (int)c2[rnd.Next(2) == 0 ? "a_s1_id" : "a_s2_id"], t2d = (int)c2[rnd.Next(2) == 0 ? "d_s1_id" : "d_s2_id"];
			int d1 = 0, d2 = 0;
			JsonObject rec = dorlavo == "" ? null : Dor(u, N(dorlavo));
			if (rec != null && (int)rec["active"] > 0)
			{
				rec["active"] = (int)rec["active"] - 1;
				d1 = (int)rec["id_dorlavo"];
			}
			if (k.D2.Count > 0)
			{
				rec = o.Dors.FirstOrDefault(x => Id(x) == k.D2[0]);
				k.D2.RemoveAt(0);
				if (rec != null) d2 = (int)rec["id_dorlavo"];
			}
			int a1 = (int)c1["a_value"] + Boost(d1, "a", t1a), def1 = (int)c1["d_value"] + Boost(d1, "d", t1d);
			int a2 = (int)c2["a_value"] + Boost(d2, "a", t2a), def2 = (int)c2["d_value"] + Boost(d2, "d", t2d);
			bool hit1 = t1a == t2d, hit2 = t2a == t1d;
			int s2 = hit1 ? def2 * 7 / 10 : def2, s1 = hit2 ? def1 * 7 / 10 : def1;
			bool won = s1 - a2 > s2 - a1;
			if (won) k.W1++; else k.W2++;
			var result = new JsonObject
			{
				["rr"] = new JsonObject
				{
					["win"] = won ? u.Id : o.Id, ["p2D"] = new JsonArray(d2),
					["p1t"] = new JsonObject { ["a"] = new JsonObject { ["id"] = t1a }, ["d"] = new JsonObject { ["id"] = t1d } },
					["p2t"] = new JsonObject { ["a"] = new JsonObject { ["id"] = t2a }, ["d"] = new JsonObject { ["id"] = t2d } },
					["p1Sa"] = hit1 ? "0.3" : "0", ["p2Sa"] = hit2 ? "0.3" : "0", ["p1St"] = s1, ["p2St"] = s2,
					["p1S"] = Math.Max(0, s2 - a1), ["p2S"] = Math.Max(0, s1 - a2),
					["p1Cs"] = new JsonObject { ["a"] = a1 }, ["p2Cs"] = new JsonObject { ["a"] = a2 }
				},
				["cr"] = new JsonArray(k.W1, k.W2)
			};
			k.C1 = k.C2 = 0;
			// The end rule of the client: the opponent at 3, the player at 3 once the opponent has a round, or 5-0.
			if (k.W2 == 3 || (k.W1 >= 3 && k.W2 != 0) || k.W1 == 5)
			{
				var a = new Ambush { Att = u.Id, Def = o.Id, W1 = k.W1, W2 = k.W2, Winner = k.W1 > k.W2 ? u.Id : o.Id };
				Find(a.Winner).Wins++;
				if (a.Winner == u.Id)
				{
					AddXp(u, k.Xp);
					u.C["coins"] += k.Coins + (k.W1 == 5 ? 50 : 0);
					u.C["crystals"] += 1;
					u.Cards[k.Card - 1]++;
					a.Loot = Math.Min(k.Loot, o.C["coins"]);
					a.LootAt = Now + Dur(1800);
					// A revenge won in time keeps the loot the other one was to take.
					foreach (Ambush r in ambushes.Where(r => r.Att == o.Id && r.Def == u.Id && r.LootTo == 0 && r.Loot > 0)) r.LootTo = u.Id;
				}
				u.C["clashes_attacker"]++;
				o.C["clashes_defender"]++;
				ambushes.Add(a);
				u.Clash = null;
			}
			return result;
		}

		JsonArray AmbushRows(User u, bool attacker)
		{
			return Arr(ambushes.Where(a => (attacker ? a.Att : a.Def) == u.Id).Reverse<Ambush>().Select(a =>
			{
				User o = Find(attacker ? a.Def : a.Att);
				return new JsonObject { ["idu"] = o.Id, ["username"] = o.Name, ["id_family"] = o.Family, ["xp"] = o.C["xp"], ["avatar"] = o.Avatar, ["result"] = a.W1 + "-" + a.W2, ["id_user_winner"] = a.Winner, ["loot"] = a.Loot, ["loot_timeout"] = a.LootTo == 0 ? Left(a.LootAt) : 0, ["loot_prize_assigned"] = a.LootTo != 0 ? 1 : 0, ["loot_idu_prize_assigned"] = a.LootTo };
			}));
		}

		// The loot of an ambush not revenged within 30 minutes passes to the attacker.
		void SettleLoot()
		{
			foreach (Ambush a in ambushes.Where(a => a.LootTo == 0 && a.Loot > 0 && Now >= a.LootAt))
			{
				User l = Find(a.Def);
				a.Loot = Math.Min(a.Loot, l.C["coins"]);
				l.C["coins"] -= a.Loot;
				Find(a.Att).C["coins"] += a.Loot;
				a.LootTo = a.Att;
			}
		}

		void EndPvp(Pvp p, int winner)
		{
			p.Winner = winner;
			User w = Find(winner), l = Find(winner == p.U1 ? p.U2 : p.U1);
			AddXp(w, p.Xp);
			w.C["coins"] += p.Coins;
			w.C["pvp_won"]++;
			w.Wins++;
			l.C["pvp_lost"]++;
			if (winner == p.U1)
			{
				int loot = Math.Min(p.Loot, l.C["coins"]);
				l.C["coins"] -= loot;
				w.C["coins"] += loot;
			}
		}

		JsonObject Fight(User u, Pvp p)
		{
			User o = Find(p.U1 == u.Id ? p.U2 : p.U1);
			Func<User, JsonObject> info = x => new JsonObject { ["id"] = x.Id, ["username"] = x.Name, ["avatar"] = x.Avatar, ["id_family"] = x.Family };
			// A fight draws a hero for each of its 5 rounds on top of a hand of 3: 7 heroes, the deck's first, then the collection's.
			Func<User, JsonObject> deck = x => new JsonObject { ["characters"] = Arr(x.DeckC.Concat(x.Chars.Select(Id)).Distinct().Take(7).Select(c => CharJson(x, Char(x, c)))), ["dorlavo"] = Arr(x.DeckD.Select(d => Dor(x, d).DeepClone())) };
			return new JsonObject
			{
				["id_pvp"] = p.Id,
				["fight"] = new JsonObject { ["fields"] = p.Fields.DeepClone(), ["rounds"] = p.Rounds.DeepClone() },
				["info"] = new JsonObject { ["winner"] = p.Winner, ["completed"] = p.Winner > 0 ? 1 : 0, ["prize_xp"] = p.Xp.ToString(), ["prize_coins"] = p.Coins.ToString(), ["prize_loot"] = p.Loot.ToString(), ["idu_1"] = p.U1, ["idu_2"] = p.U2, ["timeout_last_update"] = -(int)((Now - p.At).TotalSeconds * TimeScale) },
				["currentPlayerInfo"] = info(u), ["opponentInfo"] = info(o),
				["currentPlayerCounter"] = new JsonObject { ["xp"] = u.C["xp"] }, ["opponentCounter"] = new JsonObject { ["xp"] = o.C["xp"] },
				["currentPlayerDeck"] = deck(u), ["opponentDeck"] = deck(o)
			};
		}

		JsonObject SignIn(HttpListenerResponse rs, User u)
		{
			string sid = Guid.NewGuid().ToString("N");
			sessions[sid] = u.Id;
			rs.Headers.Add("Set-Cookie", "PHPSESSID=" + sid + "; path=/");
			Touch(u);
			u.Seen = Now;
			return new JsonObject { ["profile"] = Profile(u, true), ["bootstrap"] = Bootstrap(u) };
		}

		User NewUser(string device)
		{
			var u = new User { Id = ++lastUser, Device = device, EnergyAt = Now, Seen = Now };
			u.Name = "player" + u.Id;
			foreach (string k in Counters) u.C[k] = 0;
			u.C["coins"] = 1000;
			u.C["crystals"] = 50;
			for (int i = 0; i < Looks.Length; i++) NewChar(u, i, 1);
			u.Chars[4]["skill_container"] = 200; // one hero of the deck starts with its level-1 container full, ready to evolve
			foreach (int d in new[] { 1, 3, 6, 4 }) NewDor(u, d);
			u.DeckC.AddRange(u.Chars.Take(5).Select(Id));
			u.DeckD.AddRange(u.Dors.Take(3).Select(Id));
			foreach (int p in new[] { 261, 264, 407, 417 }) u.Items[p] = 1;
			for (int i = 0; i < 5; i++) u.Cards[i] = 1;
			u.Plus[1] = 1;
			users.Add(u);
			return u;
		}

		JsonObject NewChar(User u, int look, int level)
		{
			int a = 10 + 10 * level, d = a;
			foreach (int p in Looks[look]) { a += Piece(p, 7); d += Piece(p, 8); }
			var c = new JsonObject
			{
				["id_character"] = ++lastId, ["id_user"] = u.Id, ["id_character_base"] = 1 + look % 2, ["name"] = Names[look],
				["a_value"] = a, ["d_value"] = d, ["skill_container"] = a + d + 20,
				["a_s1_id"] = 1 + look % 6, ["a_s2_id"] = 1 + (look + 1) % 6, ["d_s1_id"] = 1 + (look + 2) % 6, ["d_s2_id"] = 1 + (look + 3) % 6,
				["sourcecode"] = Source(Looks[look]), ["level"] = level, ["life"] = 120, ["creation_date"] = Now.ToString("yyyy-MM-dd HH:mm:ss"),
				["last_mission_ready_timestamp"] = "", ["extend_ready_timestamp"] = "", ["last_extend"] = "", ["extend_ready_timestamp_timeout"] = 0
			};
			u.Chars.Add(c);
			return c;
		}

		JsonObject NewDor(User u, int catalogueId)
		{
			var d = new JsonObject { ["id_user_dorlavo"] = ++lastId, ["id_dorlavo"] = catalogueId, ["id_user"] = u.Id, ["active"] = 10 };
			u.Dors.Add(d);
			return d;
		}

		JsonObject Profile(User u, bool own)
		{
			Touch(u);
			var counter = new JsonObject();
			foreach (var kv in u.C) counter[kv.Key] = kv.Value;
			counter["energy"] = u.Energy;
			var p = new JsonObject { ["id"] = u.Id, ["premium"] = 0, ["username"] = u.Name, ["avatar"] = u.Avatar, ["id_family"] = u.Family, ["ref"] = "u" + u.Id, ["counter"] = counter };
			if (own) p["email"] = u.Email;
			return p;
		}

		JsonObject Bootstrap(User u)
		{
			var plus = new JsonObject();
			for (int l = 1; l <= 5; l++) plus["dorlavo_plus_lv" + l] = u.Plus[l];
			return new JsonObject
			{
				["missions"] = Arr(u.Missions.Select(MissionJson)), ["productions"] = Arr(u.Prods.Select(ProdJson)),
				["characters"] = Arr(u.Chars.Select(c => CharJson(u, c))), ["dengens"] = Arr(u.Dors.Select(d => d.DeepClone())),
				["items"] = Items(u), ["skillcards"] = Cards(u), ["dengenplus"] = plus, ["prizes"] = new JsonArray(), ["settings"] = new JsonObject(), ["deck"] = DeckJson(u)
			};
		}

		JsonObject CharJson(User u, JsonObject c)
		{
			var j = (JsonObject)c.DeepClone();
			if (u.Extend.TryGetValue(Id(c), out DateTime end)) j["extend_ready_timestamp_timeout"] = Left(end);
			return j;
		}

		JsonObject MissionJson(Job m) => new JsonObject { ["id_user_mission"] = m.Id, ["id_character"] = m.Char, ["type_mission"] = m.Type, ["coins"] = m.Coins, ["kokoro"] = m.Kokoro, ["timeout"] = Left(m.End) };
		JsonObject ProdJson(Job p) => new JsonObject { ["id_item_production"] = p.Id, ["id_item"] = p.Item, ["id_forge"] = p.Char, ["timeout"] = Left(p.End) };
		JsonObject DeckJson(User u) => new JsonObject { ["id_user"] = u.Id, ["characters"] = Arr(u.DeckC), ["dengens"] = Arr(u.DeckD) };
		JsonArray Items(User u) => Arr(u.Items.Select(kv => new JsonObject { ["id_item"] = kv.Key, ["quantity"] = kv.Value }));
		JsonArray Cards(User u) => Arr(Enumerable.Range(1, 25).Select(i => new JsonObject { ["id"] = i, ["quantity"] = u.Cards[i - 1], ["value"] = CardValue[i - 1] }));
		JsonObject Row(User x, int xp) => new JsonObject { ["id_user"] = x.Id, ["id_family"] = x.Family, ["username"] = x.Name, ["xp"] = xp, ["xpGlobal"] = x.C["xp"], ["avatar"] = x.Avatar };

		static JsonArray Arr(IEnumerable<int> e) => new JsonArray(e.Select(x => (JsonNode)x).ToArray());
		static JsonArray Arr<T>(IEnumerable<T> e) where T : JsonNode => new JsonArray(e.ToArray<JsonNode>());
		static int Id(JsonObject o) => (int)(o["id_character"] ?? o["id_user_dorlavo"]);
		static int N(string s) => int.TryParse(s, out int n) ? n : 0;
		static int Piece(int id, int i) => pieces.TryGetValue(id, out var r) ? (int)r[i] : 0;
		static int Cat(JsonObject d, int i) => (int)Catalogue[((int)d["id_dorlavo"]).ToString()][i];
		static int Boost(int d, string type, int technique) => d == 0 || (string)Catalogue[d.ToString()][3] != type ? 0 : (int)Catalogue[d.ToString()][(int)Catalogue[d.ToString()][2] == technique ? 4 : 5];
		static void Add(JsonObject o, string k, int n) => o[k] = (int)o[k] + n;
		static string Source(IEnumerable<int> ids) => "[" + string.Join(",", ids.Select(p => "[" + p + "]")) + "]";
		static List<int> PieceIds(string s) => string.IsNullOrEmpty(s) ? new List<int>() : JsonNode.Parse(s).AsArray().Select(x => N(x[0].ToString())).ToList();
		static int Level(int xp) { int i = Array.FindIndex(XpLevel, t => t > xp); return i < 0 ? XpLevel.Length : i; }
		static int Left(DateTime end) => Math.Max(0, (int)Math.Ceiling((end - DateTime.UtcNow).TotalSeconds));

		DateTime Now => DateTime.UtcNow;
		TimeSpan Dur(double seconds) => TimeSpan.FromSeconds(seconds / TimeScale);
		int Week() => (int)((Now - started).TotalSeconds * TimeScale / 604800);
		DateTime WeekEnd() => started + Dur(604800.0 * (Week() + 1));
		IEnumerable<User> Live() => users.Where(x => !x.Deleted);
		List<User> Winners() => Live().OrderByDescending(x => x.C["xp"]).Take(10).ToList();
		User Find(int id) => users.FirstOrDefault(x => x.Id == id) ?? throw new Fail(404);
		JsonObject Char(User u, int id) => u.Chars.FirstOrDefault(c => Id(c) == id) ?? throw new Fail(404);
		JsonObject Dor(User u, int id) => u.Dors.FirstOrDefault(d => Id(d) == id) ?? throw new Fail(404);
		Pvp PvpOf(User u, int id) => pvps.FirstOrDefault(p => p.Id == id && (p.U1 == u.Id || p.U2 == u.Id)) ?? throw new Fail(404);
		Clash OpenClash(User u) => u.Clash ?? throw new Fail(400);
		List<int> Hand(User x) => x.DeckC.Concat(x.Chars.Select(Id)).Distinct().Take(5).ToList();
		int PrizeXp(User o) => 10 + 2 * Level(o.C["xp"]);
		int PrizeCoins(User o) => 30 + 10 * Level(o.C["xp"]);
		int Loot(User o) => Math.Min(100, o.C["coins"] / 10);

		static Dictionary<string, string> Pairs(string s)
		{
			var d = new Dictionary<string, string>();
			foreach (string pair in s.Split('&', StringSplitOptions.RemoveEmptyEntries))
			{
				string[] kv = pair.Split('=', 2);
				d[WebUtility.UrlDecode(kv[0])] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
			}
			return d;
		}

		// The values of the form fields name[0], name[1], ... in index order.
		static List<int> Indexed(Dictionary<string, string> f, string name)
		{
			return f.Where(kv => kv.Key.StartsWith(name + "[")).OrderBy(kv => N(kv.Key.Substring(name.Length + 1).TrimEnd(']'))).Select(kv => N(kv.Value)).ToList();
		}

		void Touch(User u)
		{
			// Energy comes back one point every two minutes up to 50.
			double step = 120 / TimeScale, n = Math.Floor((Now - u.EnergyAt).TotalSeconds / step);
			if (u.Energy >= 50) u.EnergyAt = Now;
			else if (n >= 1) { u.Energy = (int)Math.Min(50, u.Energy + n); u.EnergyAt = u.EnergyAt.AddSeconds(n * step); }
		}

		void Pay(User u, string what, int amount)
		{
			if ((what == "energy" ? u.Energy : u.C[what]) < amount) throw new Fail(400, what == "coins" ? "err100" : what == "crystals" ? "err101" : "err103");
			if (what == "energy") u.Energy -= amount; else u.C[what] -= amount;
		}

		// A job not yet over pays only when sped up, for a crystal per started five minutes left (as the client shows).
		void Finish(User u, DateTime end, string speedup)
		{
			int left = Left(end);
			if (left == 0) return;
			if (speedup != "1") throw new Fail(400);
			Pay(u, "crystals", (int)Math.Ceiling(Math.Max(1, left / 60) / 5.0));
		}

		void Idle(User u, int c)
		{
			if (u.Missions.Any(m => m.Char == c) || u.Prods.Any(p => p.Char == c)) throw new Fail(400);
		}

		// Each level reached pays its level-up prize and 50 energy.
		void AddXp(User u, int xp)
		{
			int before = Level(u.C["xp"]);
			u.C["xp"] += xp;
			if (u.Week != Week()) { u.Week = Week(); u.WeekXp = 0; }
			u.WeekXp += xp;
			for (int l = before + 1; l <= Level(u.C["xp"]); l++)
			{
				u.C["coins"] += LevelCoins[l];
				u.C["crystals"] += LevelCrystals[l];
				u.Energy += 50;
			}
		}
	}
}
