/*
 * Builds eight UAB entries once, in the static constructor, and puts each one in two places:
 * dictionary A, under the string XOB.A returns for the entry's own A argument, and list tw, in the
 * order the entries are built. Each entry gets scalar fields and a list azd of VAB parts: eleven
 * parts in the first, third, fifth and seventh entries and twelve in the others. Both collections
 * hold the same object references, so a change made through one shows through the other. The
 * fields are readonly, but the collections stay mutable.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class VL
	{
		/// <summary>
		/// Each key uses the same XOB.A argument that sets that entry's A field (7932, 8055, 8232
		/// and so on).
		/// </summary>
		public static readonly Dictionary<string, UAB> A;

		/// <summary>
		/// Holds the same eight entries in build order, so tw[0] is the entry keyed by XOB.A(7932)
		/// and tw[7] the one keyed by XOB.A(8557). Use it where order matters, since Dictionary
		/// does not guarantee an enumeration order.
		/// </summary>
		public static readonly List<UAB> tw;

		/// <summary>
		/// Runs once, before the first access to A or tw. If anything here throws, such as
		/// Dictionary.Add meeting a key already present, the runtime raises
		/// TypeInitializationException and VL stays unusable for the rest of the process.
		/// </summary>
		static VL()
		{
			// Both collections exist before any entry is built, so each entry can go into both as
			// soon as its parts are done.
			A = new Dictionary<string, UAB>();
			tw = new List<UAB>();

			// First entry: A, B and the dictionary key all come from argument 7932. ayz and aza
			// come from two separate DL.A calls with the same argument, 7939.
			UAB bird = new UAB();
			bird.A = XOB.A(7932);
			bird.B = XOB.A(7932);
			bird.ayz = DL.A(XOB.A(7939));
			bird.aza = DL.A(XOB.A(7939));
			bird.C = XOB.A(7954);
			bird.azb = DL.A(XOB.A(7977));
			// azc is 0.072 here and in the third, fifth and seventh entries, 0.22 in the second,
			// and 0.0 in the fourth, sixth and eighth.
			bird.azc = 0.072f;
            
            // Each part is a fresh VAB, filled field by field and then appended. The variable part
            // is reused only after new, so earlier parts in azd keep their values. Without that
            // new, several list slots would point to one object holding only the last values set.
            VAB part = new VAB();
            part.A = XOB.A(7992);
            // Across all eight entries, aze runs from -1.427 to 0.867, B from 0.08 to 0.56, C from
            // 2.0 to 10.0 and D from 0.3 to 1.0.
            part.aze = 0.307f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            // azd keeps insertion order, so this part is index 0. Parts are not sorted by aze, C
            // or any other field.
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.027f;
            part.B = 0.536f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.533f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = -0.28f;
            part.B = 0.43f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.84f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = 0.507f;
            part.B = 0.46f;
            part.C = 10.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.493f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            // Repeats the first part's key (7992), B, C and D (0.25, 2.0, 1.0) and differs only in
            // aze: 0.307 there, -0.707 here, a gap of 1.014.
            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.707f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            // Matches the third part (key 8013, B 0.404, C 4.0, D 0.75) except for aze: 0.533
            // against -0.933.
            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -0.933f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            // Matches the fifth part (key 8013, B 0.31, C 7.0, D 0.6); aze moves from 0.84 to
            // -1.333.
            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -1.333f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            // Matches the seventh part (key 7992, B 0.2, C 10.0, D 0.4); aze goes from -0.493 to
            // -1.427. The four gaps (1.014, 1.466, 2.173, 0.934) differ, so no single offset turns
            // the earlier parts into these later ones.
            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -1.427f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            // Add is used rather than the indexer, so a repeated key throws instead of replacing
            // an earlier entry. The entry goes into the dictionary before the list, and both get
            // the same reference.
            A.Add(XOB.A(7932), bird);
            tw.Add(bird);

            // Second entry, with A, B and the key from 8055. Unlike the first entry, ayz and aza
            // come from different arguments (8064 and 8079). C and azb reuse the first entry's
            // arguments, 7954 and 7977.
            bird = new UAB();
            bird.A = XOB.A(8055);
            bird.B = XOB.A(8055);
            bird.ayz = DL.A(XOB.A(8064));
            bird.aza = DL.A(XOB.A(8079));
            bird.C = XOB.A(7954);
            bird.azb = DL.A(XOB.A(7977));
            bird.azc = 0.22f;

            // The twelve parts fall into two runs. The first five use keys 8094, 8117 and 8140,
            // with B from 0.08 to 0.1 and D of 1.0. The last seven use keys 8163, 8186 and 8209,
            // with B from 0.28 to 0.4.
            part = new VAB();
            part.A = XOB.A(8094);
            part.aze = -0.093f;
            part.B = 0.08f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8117);
            part.aze = 0.307f;
            part.B = 0.08f;
            part.C = 3.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8140);
            part.aze = 0.493f;
            part.B = 0.08f;
            part.C = 4.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8094);
            part.aze = -0.773f;
            part.B = 0.1f;
            part.C = 3.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8140);
            part.aze = 0.867f;
            part.B = 0.1f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            // Start of the second run. From here on, every part with key 8186 has B 0.34 and C
            // 4.0, and every part with key 8209 has B 0.4, C 8.0 and D 0.8.
            part = new VAB();
            part.A = XOB.A(8163);
            part.aze = 0.013f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8186);
            part.aze = 0.307f;
            part.B = 0.34f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8209);
            part.aze = 0.533f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.8f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8186);
            part.aze = -0.307f;
            part.B = 0.34f;
            part.C = 4.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8209);
            part.aze = -0.933f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.8f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8186);
            part.aze = -0.667f;
            part.B = 0.34f;
            part.C = 4.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8209);
            part.aze = -1.333f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.8f;
            bird.azd.Add(part);

            // The key again uses the argument given for A, which keeps A[x].A equal to x.
            A.Add(XOB.A(8055), bird);
            tw.Add(bird);

            // Third entry: a copy of the first in every field except A and its key (8232). B comes
            // from 7932, the first entry's key, so here B differs from A.
            bird = new UAB();
            bird.A = XOB.A(8232);
            bird.B = XOB.A(7932);
            bird.ayz = DL.A(XOB.A(7939));
            bird.aza = DL.A(XOB.A(7939));
            bird.C = XOB.A(7954);
            bird.azb = DL.A(XOB.A(7977));
            bird.azc = 0.072f;

            // These eleven parts repeat the first entry's parts value for value, but as new VAB
            // objects. A change to the first entry's parts must be made again in the third, fifth
            // and seventh entries to keep them alike.
            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = 0.307f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.027f;
            part.B = 0.536f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.533f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = -0.28f;
            part.B = 0.43f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.84f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = 0.507f;
            part.B = 0.46f;
            part.C = 10.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.493f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.707f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -0.933f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -1.333f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -1.427f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            // The key 8232 matches A, not B, so A looked up with this entry's B returns the first
            // entry.
            A.Add(XOB.A(8232), bird);
            tw.Add(bird);

            // Fourth entry: A and B come from 8241. It is the first entry to take C from 8288 and
            // azb from 8307, which the sixth and eighth entries share, and the first with azc of
            // 0.0.
            bird = new UAB();
            bird.A = XOB.A(8241);
            bird.B = XOB.A(8241);
            bird.ayz = DL.A(XOB.A(8258));
            bird.aza = DL.A(XOB.A(8273));
            bird.C = XOB.A(8288);
            bird.azb = DL.A(XOB.A(8307));
            bird.azc = 0.0f;

            // Parts use keys 8322, 8353 and 8384. C runs 2, 4, 6, 2, 8, 10 over the first six
            // parts and again over the last six. B and D match between the two halves at most
            // positions but not all: the ninth part has B 0.56 where the third has 0.44.
            part = new VAB();
            part.A = XOB.A(8322);
            part.aze = 0.013f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 0.7f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8322);
            part.aze = 0.307f;
            part.B = 0.34f;
            part.C = 4.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8353);
            part.aze = 0.173f;
            part.B = 0.44f;
            part.C = 6.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8322);
            part.aze = 0.773f;
            part.B = 0.3f;
            part.C = 2.0f;
            part.D = 0.7f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8384);
            part.aze = 0.533f;
            part.B = 0.44f;
            part.C = 8.0f;
            part.D = 0.3f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8384);
            part.aze = -0.093f;
            part.B = 0.46f;
            part.C = 10.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8384);
            part.aze = -0.28f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8322);
            part.aze = -0.44f;
            part.B = 0.34f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8353);
            part.aze = -0.707f;
            part.B = 0.56f;
            part.C = 6.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8322);
            part.aze = -1.04f;
            part.B = 0.3f;
            part.C = 2.0f;
            part.D = 0.7f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8384);
            part.aze = -0.533f;
            part.B = 0.44f;
            part.C = 8.0f;
            part.D = 0.3f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8384);
            part.aze = -1.427f;
            part.B = 0.46f;
            part.C = 10.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            A.Add(XOB.A(8241), bird);
            tw.Add(bird);

            // Fifth entry: another copy of the first, keyed by 8415, with B from 7932 as in the
            // third.
            bird = new UAB();
            bird.A = XOB.A(8415);
            bird.B = XOB.A(7932);
            bird.ayz = DL.A(XOB.A(7939));
            bird.aza = DL.A(XOB.A(7939));
            bird.C = XOB.A(7954);
            bird.azb = DL.A(XOB.A(7977));
            bird.azc = 0.072f;

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = 0.307f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.027f;
            part.B = 0.536f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.533f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = -0.28f;
            part.B = 0.43f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.84f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = 0.507f;
            part.B = 0.46f;
            part.C = 10.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.493f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.707f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -0.933f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -1.333f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -1.427f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            A.Add(XOB.A(8415), bird);
            tw.Add(bird);

            // Sixth entry: A and B come from 8424, and ayz and aza from two different arguments
            // (8437 and 8452). C, azb and azc match the fourth entry.
            bird = new UAB();
            bird.A = XOB.A(8424);
            bird.B = XOB.A(8424);
            bird.ayz = DL.A(XOB.A(8437));
            bird.aza = DL.A(XOB.A(8452));
            bird.C = XOB.A(8288);
            bird.azb = DL.A(XOB.A(8307));
            bird.azc = 0.0f;

            // B, C and D of the first six parts (C 2, 4, 8, 10, 6, 2) come back in the same order
            // in the last six. The keys differ at four of the six positions and aze differs at
            // every one: 0.173 in the first part against -0.44 in the seventh.
            part = new VAB();
            part.A = XOB.A(8467);
            part.aze = 0.173f;
            part.B = 0.48f;
            part.C = 2.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8494);
            part.aze = 0.173f;
            part.B = 0.3f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8521);
            part.aze = 0.32f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.9f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8521);
            part.aze = -0.093f;
            part.B = 0.36f;
            part.C = 10.0f;
            part.D = 0.8f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8467);
            part.aze = -0.2f;
            part.B = 0.48f;
            part.C = 6.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8494);
            part.aze = 0.68f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8494);
            part.aze = -0.44f;
            part.B = 0.48f;
            part.C = 2.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8467);
            part.aze = -0.453f;
            part.B = 0.3f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8521);
            part.aze = -0.72f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.9f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8494);
            part.aze = -1.16f;
            part.B = 0.36f;
            part.C = 10.0f;
            part.D = 0.8f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8467);
            part.aze = -1.4f;
            part.B = 0.48f;
            part.C = 6.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8521);
            part.aze = -0.68f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            A.Add(XOB.A(8424), bird);
            tw.Add(bird);

            // Seventh entry: the last copy of the first, keyed by 8548.
            bird = new UAB();
            bird.A = XOB.A(8548);
            bird.B = XOB.A(7932);
            bird.ayz = DL.A(XOB.A(7939));
            bird.aza = DL.A(XOB.A(7939));
            bird.C = XOB.A(7954);
            bird.azb = DL.A(XOB.A(7977));
            bird.azc = 0.072f;

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = 0.307f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.027f;
            part.B = 0.536f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.533f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = -0.28f;
            part.B = 0.43f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = 0.84f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8034);
            part.aze = 0.507f;
            part.B = 0.46f;
            part.C = 10.0f;
            part.D = 0.5f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.493f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -0.707f;
            part.B = 0.25f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -0.933f;
            part.B = 0.404f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8013);
            part.aze = -1.333f;
            part.B = 0.31f;
            part.C = 7.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(7992);
            part.aze = -1.427f;
            part.B = 0.2f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            A.Add(XOB.A(8548), bird);
            tw.Add(bird);

            // Eighth and last entry: A and B come from 8557, ayz and aza from 8568 and 8583, and
            // C, azb and azc match the fourth entry.
            bird = new UAB();
            bird.A = XOB.A(8557);
            bird.B = XOB.A(8557);
            bird.ayz = DL.A(XOB.A(8568));
            bird.aza = DL.A(XOB.A(8583));
            bird.C = XOB.A(8288);
            bird.azb = DL.A(XOB.A(8307));
            bird.azc = 0.0f;

            // Here the last six parts repeat the first six in key, B, C and D at every position
            // (keys 8598, 8623, 8648, twice over) and differ only in aze. C follows the same 2, 4,
            // 8, 10, 6, 2 run as in the sixth entry.
            part = new VAB();
            part.A = XOB.A(8598);
            part.aze = 0.173f;
            part.B = 0.24f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8623);
            part.aze = 0.453f;
            part.B = 0.5f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8648);
            part.aze = 0.32f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8598);
            part.aze = -0.093f;
            part.B = 0.36f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8623);
            part.aze = -0.2f;
            part.B = 0.48f;
            part.C = 6.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8648);
            part.aze = 0.68f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            // Seventh part, where the repeat begins: aze is -0.84 against 0.173 in the first part,
            // a gap of 1.013. The other five gaps range from 0.96 to 1.44.
            part = new VAB();
            part.A = XOB.A(8598);
            part.aze = -0.84f;
            part.B = 0.24f;
            part.C = 2.0f;
            part.D = 1.0f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8623);
            part.aze = -0.987f;
            part.B = 0.5f;
            part.C = 4.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8648);
            part.aze = -0.72f;
            part.B = 0.4f;
            part.C = 8.0f;
            part.D = 0.75f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8598);
            part.aze = -1.107f;
            part.B = 0.36f;
            part.C = 10.0f;
            part.D = 0.4f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8623);
            part.aze = -1.267f;
            part.B = 0.48f;
            part.C = 6.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            part = new VAB();
            part.A = XOB.A(8648);
            part.aze = -0.28f;
            part.B = 0.28f;
            part.C = 2.0f;
            part.D = 0.6f;
            bird.azd.Add(part);

            A.Add(XOB.A(8557), bird);
            // After this add, tw and A each hold eight entries, alternating between eleven and
            // twelve parts.
            tw.Add(bird);
        }
    }
}
