/*
 * Turns resource references into textures, shaders and render commands. An FG reference carries a
 * path and is handled by defaultProfile. An OG reference carries a "profile::entry" name and is
 * handled by the DG registered under the part before "::". Every command built by S, R, T and U is
 * passed to renderContext. Loaded textures are cached by path in a static dictionary that all BG
 * instances share.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class BG : KE
	{
		private KG renderContext;
		private TF shaderFactory;
		private DG defaultProfile;
		private JG profileFactory;
		public readonly CG kd;
		/// <summary>
		/// Keyed by the text before "::". The DG overload of VJ uses Add, so it throws on a
		/// duplicate name. The HL overload overwrites an existing entry.
		/// </summary>
		private Dictionary<string, DG> namedProfiles = new Dictionary<string, DG>();
		public BG(KG renderContext, TF shaderFactory, DG defaultProfile, JG profileFactory, CG packageProfile)
		{
			this.renderContext = renderContext;
			this.shaderFactory = shaderFactory;
			this.defaultProfile = defaultProfile;
			this.profileFactory = profileFactory;
			kd = packageProfile;
		}
		/// <summary>
		/// Static, so every BG shares it. Nothing here removes entries, so later requests for the
		/// same path return the same XJ.
		/// </summary>
		private static Dictionary<string, XJ> textureCache = new Dictionary<string, XJ>();
		public void VJ(string name, DG profile)
		{
			namedProfiles.Add(name, profile);
		}
		public void VJ(string name, HL definition)
		{
			namedProfiles[name] = profileFactory.A(definition);
		}
		public SF VJ(VF material)
		{
			return shaderFactory.AC(material, this);
		}
		public XJ VJ(LG reference)
		{
			// This is an exact type test. OG references throw here, and any other non-FG type
			// fails at the cast below.
			if (reference.GetType() == typeof(OG))
			{
				throw new System.Exception("Pipeline-drc is not supported.");
			}
			FG fileReference = (FG) reference;
			string path = fileReference.kf;
			if (textureCache.ContainsKey(path))
			{
				return textureCache[path];
			}
			gq.A("Load texture: " + path);
			XJ texture = new XJ(path);
			// The new texture is filled through R with the default profile's command before it is
			// cached. A failure here therefore leaves the path uncached.
			R(fileReference, new MK(texture));
			textureCache.Add(path, texture);
			return texture;
		}
		public SF ZB(LG reference)
		{
			return shaderFactory.ZB(reference, this);
		}
		public void S(LG parameter, SF shader)
		{
			gq.A("Apply shader parameter: " + parameter);
			QH command;
			// Anything that is not exactly FG is cast to OG, so any other LG subtype throws
			// InvalidCastException.
			if (parameter.GetType() == typeof(FG))
			{
				FG fileReference = (FG) parameter;
				command = defaultProfile.S(fileReference.kf, shader);
			}
			else
			{
				OG shaderParameter = (OG) parameter;
				command = ApplyNamedParameter(shader, shaderParameter);
			}
			renderContext.A(command);
		}
		private QH ApplyNamedParameter(SF shader, OG parameter)
		{
			DG profile = FindProfile(parameter);
			// The whole name, including the profile prefix and "::", is passed to the profile, not
			// just the part after the separator.
			return profile.S(parameter.kj, shader);
		}
		private DG FindProfile(OG parameter)
		{
			string name = parameter.kj;
			// Example: "ui::icon" splits into ["ui", "icon"] and "ui" is looked up. "a::b::c"
			// gives three parts and "plain" gives one; both throw.
			string[] parts = name.Split(new string[] { "::" }, System.StringSplitOptions.None);
			if (parts.Length != 2)
			{
				throw new System.Exception("Invalid syntax: " + name);
			}
			DG profile;
			if (!namedProfiles.TryGetValue(parts[0], out profile))
			{
				throw new System.Exception("Unknown profile in: " + name);
			}
			return profile;
		}
		public void R(LG reference, EG source)
		{
			QH command;
			if (reference is OG)
			{
				OG parameter = (OG) reference;
				DG profile = FindProfile(parameter);
				command = profile.R(parameter.kj, source);
			}
			else
			{
				// Any non-OG reference must be FG, or the cast throws.
				command = defaultProfile.R(((FG) reference).kf, source);
			}
			renderContext.A(command);
		}
		public void T(LG reference, HH player)
		{
			// T, U and V accept only FG references. An OG reference throws InvalidCastException at
			// the cast.
			QH command = defaultProfile.T(((FG) reference).kf, player);
			renderContext.A(command);
		}
		public void U(LG reference, JH player)
		{
			QH command = defaultProfile.U(((FG) reference).kf, player);
			renderContext.A(command);
		}
		public UD VJ()
		{
			return renderContext.A();
		}
		public PF V(LG reference)
		{
			return defaultProfile.V(((FG) reference).kf);
		}
	}
}
