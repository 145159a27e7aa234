// Stand-in for the Lasso server, used by the tests and the example; not the real server.
// Computes each answer from the request and the catalog, in the wire format of stubs/README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Xml;
using System.Xml.Linq;

namespace NORDEVEX.Lasso.Stubs
{
    internal sealed class Answers
    {
        private const int FingerprintBits = 384;
        private const int FingerprintThreshold = 64;   // most differing bits that still match
        private const int MinTolerance = 150;          // CD frames a track may be off (or 2%, if more)

        private readonly string key;
        private readonly object gate = new object();   // guards the lists and counter
        private readonly List<XElement> albums, performers, dvds;
        private int counter;

        private struct TrackRef { public XElement Track; public int Media, Number; }

        public Answers(string key, string catalogPath)
        {
            this.key = key;
            XElement root = XDocument.Load(catalogPath).Root;
            albums = root.Elements("DMRAlbum").ToList();
            performers = root.Elements("DMRPerformer").ToList();
            dvds = root.Elements("DMRDVD").ToList();
        }

        public static string Error(string message)
        {
            return new XElement("error", message).ToString();
        }

        public int Handle(string text, out string body)
        {
            XElement request;
            try { request = XElement.Parse(text); }
            catch (XmlException e) { body = Error("Unreadable request: " + e.Message); return 400; }
            if (request.Name != "request") { body = Error("Expected one <request> element."); return 400; }
            if ((string)request.Attribute("key") != key) { body = Error("Wrong service access key."); return 401; }
            try
            {
                // No max, or 0 (as a submission or unique-id request may send), means no limit.
                string maxText = (string)request.Attribute("max");
                int max = maxText == null ? 0 : Int(maxText);
                if (max <= 0) max = int.MaxValue;
                List<XElement> responses = Dispatch(request);
                if (responses.Count == 0) responses.Add(Response("NOTFOUND", null));
                body = new XElement("responses", responses.Take(max)).ToString(SaveOptions.DisableFormatting);
                return 200;
            }
            catch (Exception e) when (e is InvalidDataException || e is FormatException || e is OverflowException)
            {
                body = Error(e.Message);
                return 400;
            }
        }

        private List<XElement> Dispatch(XElement r)
        {
            switch ((string)r.Attribute("kind"))
            {
                case "uniqueid": return One("UNIQUEID", new XElement("id", "DEV-" + Guid.NewGuid().ToString("N").ToUpperInvariant()));
                case "cdtoc": return ByCdToc(r);
                case "dvdtoc": case "bluraytoc": return ByDvdToc(r);
                case "id": return ById(r);
                case "text": return ByText(r);
                case "fingerprint": return ByFingerprint(r);
                case "submitalbum": return SubmitAlbum(r);
                case "submitdvd": return SubmitDvd(r);
                default: throw new InvalidDataException("Unknown request kind.");
            }
        }

        // ---- lookups ----

        private List<XElement> ByCdToc(XElement r)
        {
            int[] sent = Need(r, "toc").Elements("length").Select(l => Int(l.Value)).ToArray();
            if (sent.Length == 0) throw new InvalidDataException("The toc holds no track lengths.");
            var found = new List<Tuple<XElement, int>>();
            foreach (XElement album in Snapshot(albums))
            {
                int[] stored = Lengths(album);
                if (stored == null || stored.Length != sent.Length) continue;
                long diff = 0, allowed = 0;
                bool close = true;
                for (int i = 0; i < sent.Length && close; i++)
                {
                    int d = Math.Abs(stored[i] - sent[i]), tolerance = Math.Max(MinTolerance, stored[i] / 50);
                    close = d <= tolerance;
                    diff += d;
                    allowed += tolerance;
                }
                if (close) found.Add(Tuple.Create(album, diff == 0 ? 100 : 99 - (int)(49 * diff / allowed)));
            }
            return found.OrderByDescending(f => f.Item2).Select(f => Response("ALBUM", Album(f.Item1, f.Item2, r))).ToList();
        }

        private List<XElement> ByDvdToc(XElement r)
        {
            string toc = Need(r, "toc").Value.Trim();
            return Dvds(r, d => (string)d.Attribute("toc") == toc);
        }

        private List<XElement> ById(XElement r)
        {
            XElement ids = Need(r, "ids");
            List<string> list = ids.Elements("id").Select(i => i.Value.Trim()).Distinct().ToList();
            if (list.Count == 0) throw new InvalidDataException("No ids.");
            Func<XElement, string[], bool> has = (e, fields) => fields.Any(f => list.Contains((string)e.Element(f)));
            switch ((string)ids.Attribute("type"))
            {
                case "ALBUMID":
                    // Engine sends album-tracks lookups (without FewestAlbumsMode) as ALBUMID too.
                    List<XElement> found = Albums(r, a => has(a, new[] { "pAlbumID", "pGarneliaAlbumID" }));
                    return found.Count > 0 ? found : TrackToAlbum(r, list, false);
                case "TRACKIDFEWESTALBUMS": return TrackToAlbum(r, list, true);
                case "TRACKID": return Tracks(r, t => has(t, new[] { "pTrackID", "pGarneliaTrackID" }));
                case "DVDID": return Dvds(r, d => has(d, new[] { "pDVD_ID" }));
                case "MUSICPERFORMERID": return Performers(r, 0, p => has(p, new[] { "pPerformerID", "pGarneliaPerformerID" }));
                case "PEOPLEID": return Performers(r, 1, p => has(p, new[] { "pPerformerID", "pGarneliaPerformerID" }));
                default: throw new InvalidDataException("Unknown id type.");
            }
        }

        private List<XElement> ByText(XElement r)
        {
            XElement text = Need(r, "text");
            string value = text.Value, name = value, title = null;
            int newline = value.IndexOf('\n');
            if (newline >= 0) { name = value.Substring(0, newline); title = value.Substring(newline + 1); }
            switch ((string)text.Attribute("result") + "/" + (string)text.Attribute("search"))
            {
                case "ALBUM/ALBUMTITLE": return Albums(r, a => Eq(a, "pTitle", value));
                case "ALBUM/PERFORMERNAME": return Albums(r, a => Eq(a, "pArtistName", name) && (title == null || Eq(a, "pTitle", title)));
                case "ALBUM/UPC": return Albums(r, a => a.Elements("pReleases").Elements("DMRRelease").Any(x => Eq(x, "pUPC", value)));
                case "TRACK/TRACKTITLE": return Tracks(r, t => Eq(t, "pTitle", value));
                case "TRACK/PERFORMERNAME":
                    return Tracks(r, t => t.Elements("pPerformers").Elements("DMRValuePairYOMI").Any(p => Eq(p, "pValue", name))
                                          && (title == null || Eq(t, "pTitle", title)));
                case "PERFORMER/PERFORMERNAME": return Performers(r, 0, p => Eq(p, "pPerformerName", value));
                case "PEOPLE/PERFORMERNAME": return Performers(r, 1, p => Eq(p, "pPerformerName", value));
                case "DVD/DVDTITLE": return Dvds(r, d => Eq(d, "pTitle", value));
                case "DVD/UPC": return Dvds(r, d => Eq(d.Elements("pDisc").Elements("DMRDVDDisc").FirstOrDefault(), "pUPC", value));
                default: throw new InvalidDataException("Unsupported text search.");
            }
        }

        private List<XElement> ByFingerprint(XElement r)
        {
            var sent = new ulong?[6];
            foreach (XElement part in Need(r, "fingerprint").Elements("part"))
            {
                int map = Int((string)part.Attribute("map")), half = Int((string)part.Attribute("half"));
                if (map < 0 || map > 2 || half < 0 || half > 1) throw new InvalidDataException("Bad fingerprint part.");
                sent[map * 2 + half] = Hex(part.Value);
            }
            if (sent.Any(p => p == null)) throw new InvalidDataException("A fingerprint has six parts.");

            var found = new List<Tuple<XElement, int>>();
            foreach (XElement track in DistinctTracks(t => t.Attribute("fingerprint") != null))
            {
                ulong[] stored;
                try { stored = ((string)track.Attribute("fingerprint")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(Hex).ToArray(); }
                catch (Exception) { continue; }
                if (stored.Length != 6) continue;
                int distance = 0;
                for (int i = 0; i < 6; i++) distance += BitOperations.PopCount(stored[i] ^ sent[i].Value);
                if (distance <= FingerprintThreshold) found.Add(Tuple.Create(track, distance));
            }
            return found.OrderBy(f => f.Item2)
                .Select(f => Response("TRACK", Track(f.Item1, (int)Math.Round(100 - 100.0 * f.Item2 / FingerprintBits), r))).ToList();
        }

        /// <summary>Albums holding the requested tracks: each that holds any (most first), or the
        /// fewest that cover them all (greedy), each then answering only the tracks it covers.</summary>
        private List<XElement> TrackToAlbum(XElement r, List<string> ids, bool fewest)
        {
            var holders = new List<Tuple<XElement, List<Tuple<string, TrackRef>>>>();
            foreach (XElement album in Snapshot(albums))
            {
                var hits = new List<Tuple<string, TrackRef>>();
                foreach (string id in ids)
                    foreach (TrackRef t in TracksOf(album))
                        if ((string)t.Track.Element("pTrackID") == id || (string)t.Track.Element("pGarneliaTrackID") == id)
                        {
                            hits.Add(Tuple.Create(id, t));
                            break;
                        }
                if (hits.Count > 0) holders.Add(Tuple.Create(album, hits));
            }

            var chosen = holders.OrderByDescending(h => h.Item2.Count).ToList();
            if (fewest)
            {
                var left = new HashSet<string>(holders.SelectMany(h => h.Item2.Select(x => x.Item1)));
                chosen = new List<Tuple<XElement, List<Tuple<string, TrackRef>>>>();
                while (left.Count > 0)
                {
                    var best = holders.OrderByDescending(h => h.Item2.Count(x => left.Contains(x.Item1))).First();
                    var taken = best.Item2.Where(x => left.Contains(x.Item1)).ToList();
                    chosen.Add(Tuple.Create(best.Item1, taken));
                    left.ExceptWith(taken.Select(x => x.Item1));
                }
            }
            return chosen.Select(c => Response("TRACKTOALBUM", new XElement("DMRTrackToAlbum",
                new XElement("pAlbum", Album(c.Item1, 100 * c.Item2.Count / ids.Count, r)),
                new XElement("pTracks", c.Item2.Select(x => TrackInfo(x.Item1, x.Item2)))))).ToList();
        }

        private static XElement TrackInfo(string requestedId, TrackRef t)
        {
            XElement performers = t.Track.Element("pPerformers");
            return new XElement("DMRTrackInfo",
                new XElement("pTrackID", requestedId),
                Field(t.Track, "pTrackID", "pNewTrackID"),
                Field(t.Track, "pTitle", "pTrackTitle"),
                Field(t.Track, "pGenreCode", "pGenre"),
                new XElement("nTrackNum", t.Number),
                new XElement("nMediaNum", t.Media),
                performers == null ? null : new XElement(performers),
                Field(t.Track, "pGarneliaTrackID", "pGarneliaTrackID"));
        }

        // ---- submissions ----

        private List<XElement> SubmitAlbum(XElement r)
        {
            XElement toc = Need(r, "toc"), album = new XElement(Need(r, "DMRAlbum"));
            int[] lengths = toc.Elements("length").Select(l => Int(l.Value)).ToArray();
            if (lengths.Length == 0) throw new InvalidDataException("The toc holds no track lengths.");
            int start = Int((string)toc.Attribute("start") ?? "150");
            album.RemoveAttributes();
            album.SetAttributeValue("lengths", start + " " + string.Join(" ", lengths));
            Store(albums, album, "pAlbumID", "ALSUB");
            return One("ACCEPTED", null);
        }

        private List<XElement> SubmitDvd(XElement r)
        {
            string toc = Need(r, "toc").Value.Trim();
            if (toc.Length == 0) throw new InvalidDataException("Empty toc.");
            XElement dvd = new XElement(Need(r, "DMRDVD"));
            dvd.RemoveAttributes();
            dvd.SetAttributeValue("toc", toc);
            Store(dvds, dvd, "pDVD_ID", "DVDSUB");
            return One("ACCEPTED", null);
        }

        private void Store(List<XElement> list, XElement entity, string idField, string idPrefix)
        {
            lock (gate)
            {
                counter++;
                if (string.IsNullOrWhiteSpace((string)entity.Element(idField)))
                {
                    entity.Elements(idField).Remove();
                    entity.AddFirst(new XElement(idField, idPrefix + counter.ToString("D4", CultureInfo.InvariantCulture)));
                }
                list.Add(entity);
            }
        }

        // ---- answers: copies of catalog entries, masked, with confidence ----

        private List<XElement> Albums(XElement r, Func<XElement, bool> match)
        {
            return Snapshot(albums).Where(match).Select(a => Response("ALBUM", Album(a, 100, r))).ToList();
        }

        private List<XElement> Tracks(XElement r, Func<XElement, bool> match)
        {
            return DistinctTracks(match).Select(t => Response("TRACK", Track(t, 100, r))).ToList();
        }

        private List<XElement> Dvds(XElement r, Func<XElement, bool> match)
        {
            return Snapshot(dvds).Where(match).Select(d => Response("DVD", Dvd(d, 100, r))).ToList();
        }

        private List<XElement> Performers(XElement r, int isPerson, Func<XElement, bool> match)
        {
            return Snapshot(performers).Where(p => (((string)p.Element("nIsPerson"))?.Trim() ?? "0") == isPerson.ToString() && match(p))
                .Select(p => Response(isPerson == 1 ? "PEOPLE" : "PERFORMER", Masked(p, r, "DMRPerformerMask"))).ToList();
        }

        private static XElement Album(XElement album, int confidence, XElement r)
        {
            return WithConfidence(Masked(album, r, "DMRAlbumMask"), confidence);
        }

        private static XElement Track(XElement track, int confidence, XElement r)
        {
            return WithConfidence(Masked(track, r, "DMRTrackMask"), confidence);
        }

        private static XElement Dvd(XElement dvd, int confidence, XElement r)
        {
            XElement answer = Masked(dvd, r, "DMRDVDMask");
            // Confidence lives on the first disc, so an answer always keeps one.
            XElement discs = answer.Element("pDisc");
            if (discs == null) answer.Add(discs = new XElement("pDisc"));
            XElement first = discs.Element("DMRDVDDisc");
            if (first == null) discs.AddFirst(first = new XElement("DMRDVDDisc"));
            WithConfidence(first, confidence);
            return answer;
        }

        private static XElement Masked(XElement entity, XElement r, string maskName)
        {
            var copy = new XElement(entity);
            foreach (XElement e in copy.DescendantsAndSelf()) e.RemoveAttributes();
            Masks.Apply(r.Element(maskName), copy);
            return copy;
        }

        private static XElement WithConfidence(XElement entity, int confidence)
        {
            entity.Elements("nConfidence").Remove();
            entity.Add(new XElement("nConfidence", confidence));
            return entity;
        }

        // ---- helpers ----

        private XElement[] Snapshot(List<XElement> list)
        {
            lock (gate) return list.ToArray();
        }

        private static IEnumerable<TrackRef> TracksOf(XElement album)
        {
            int disc = 0;
            foreach (XElement media in album.Elements("pDiscs").Elements("DMRCDMedia"))
            {
                disc++;
                int number = 0, mediaNumber;
                if (!int.TryParse((string)media.Element("nMediaNumber"), out mediaNumber)) mediaNumber = disc;
                foreach (XElement track in media.Elements("pTracks").Elements("DMRTrack"))
                    yield return new TrackRef { Track = track, Media = mediaNumber, Number = ++number };
            }
        }

        /// <summary>Catalog tracks that match, a track on several albums (same pTrackID) once.</summary>
        private IEnumerable<XElement> DistinctTracks(Func<XElement, bool> match)
        {
            var seen = new HashSet<string>();
            foreach (TrackRef t in Snapshot(albums).SelectMany(TracksOf))
            {
                string id = (string)t.Track.Element("pTrackID");
                if (match(t.Track) && (id == null || seen.Add(id))) yield return t.Track;
            }
        }

        /// <summary>The track lengths of the lengths attribute ("start len1 len2 ..."), or null.</summary>
        private static int[] Lengths(XElement album)
        {
            string text = (string)album.Attribute("lengths");
            if (text == null) return null;
            try { return text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(Int).ToArray(); }
            catch (Exception) { return null; }
        }

        private static bool Eq(XElement entity, string field, string text)
        {
            string value = entity == null ? null : (string)entity.Element(field);
            return value != null && text != null && string.Equals(value.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static XElement Field(XElement source, string field, string name)
        {
            string value = (string)source.Element(field);
            return value == null ? null : new XElement(name, value);
        }

        private static XElement Need(XElement r, string name)
        {
            XElement e = r.Element(name);
            if (e == null) throw new InvalidDataException("The request has no <" + name + ">.");
            return e;
        }

        private static int Int(string text)
        {
            return int.Parse((text ?? "").Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        }

        private static ulong Hex(string text)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) text = text.Substring(2);
            return ulong.Parse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
        }

        private static XElement Response(string type, XElement content)
        {
            return new XElement("response", new XAttribute("type", type), content);
        }

        private static List<XElement> One(string type, XElement content)
        {
            return new List<XElement> { Response(type, content) };
        }
    }
}
