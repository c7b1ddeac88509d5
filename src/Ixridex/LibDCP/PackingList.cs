/*
 * Loads one packing list from a URI. The constructor fetches the file with the given credentials
 * and deserializes it into the PKL schema type. _Load then copies the header fields into privately
 * set properties and registers each listed asset with the parent package, recording its id.
 * DumpInto renders the loaded values as a text block. Failures other than DcpException are wrapped
 * with the file's URI.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Ixridex.ExtensionMethods;
using Ixridex.Schemas.SMPTE.PKL;
using DordeDex.Boys;
using Ixridex.LibDCP.Utils;

namespace Ixridex.LibDCP
{
	public class PackingList
	{
		private CredentialCache _credentialCache;

        public Uri Uri { get; private set; }

		public Guid Id { get; private set; }

		public bool HasAnnotationText { get; private set; }
		public string AnnotationText { get; private set; }

		public bool HasIconId { get; private set; }
		public Guid IconId { get; private set; }

		public DateTime IssueDate { get; private set; }
		public string Issuer { get; private set; }
		public string Creator { get; private set; }
		public bool HasGroupId { get; private set; }
		public Guid GroupId { get; private set; }
		/// <summary>
		/// Ids of the assets found in the parent package, in file order; an asset whose lookup
		/// failed and was absorbed by the context is absent.
		/// </summary>
		private List<Guid> _assetIds = new List<Guid>();
        public List<Guid> AssetIds { get { return _assetIds; } }

        /// <summary>
        /// ctx.ParentDcp is where every asset listed in this file is looked up, so it must already
        /// hold them or the lookup raises AssetNotFoundException.
        /// </summary>
        public PackingList(LibDCPContext ctx, Uri pklUri, CredentialCache credentialCache)
		{
			try
			{
                this._credentialCache = credentialCache;
                this.Uri = pklUri;

                PackingListType packingList;
				using (FileLoader loader = new FileLoader())
				{
                    loader.Load(pklUri, this._credentialCache);
					packingList = (PackingListType)Deserializer.Deserialize(typeof(PackingListType),
                                                                            loader.GetStream());
				}
				this._Load(ctx, packingList);
			}
            catch (DcpException)
            {
                // DcpException and its subtypes pass through with their own type; anything else,
                // including a null reference from a missing element, becomes
                // InvalidPackingListFileException.
                throw;
            }
			catch (Exception e)
			{
				throw new InvalidPackingListFileException(pklUri.ToString(), e);
			}
		}

		private void _Load(LibDCPContext ctx, PackingListType packingList)
		{
			this.Id = Utils.Convert.ToGuid(packingList.Id);
			// Annotation text counts as present only when the element exists and
			// IsNullOrWhiteSpace rejects its value; otherwise AnnotationText stays unset.
			this.HasAnnotationText = (packingList.AnnotationText != null &&
									  !packingList.AnnotationText.Value.IsNullOrWhiteSpace());
			if (this.HasAnnotationText)
			{
				this.AnnotationText = packingList.AnnotationText.Value;
			}
			// The Has flags tell a missing optional id apart from Guid.Empty, which the Guid
			// properties hold when the element is absent.
			this.HasIconId = (packingList.IconId != null);
			if (this.HasIconId)
			{
				this.IconId = Utils.Convert.ToGuid(packingList.IconId);
			}
			this.IssueDate = packingList.IssueDate;
			// Issuer and Creator are read without null checks, so a file lacking either throws
			// here and the constructor reports it as an invalid packing list.
			this.Issuer = packingList.Issuer.Value;
			this.Creator = packingList.Creator.Value;
			this.HasGroupId = (packingList.GroupId != null);
			if (this.HasGroupId)
			{
				this.GroupId = Utils.Convert.ToGuid(packingList.GroupId);
			}

			// When a lookup fails, ctx.HandleException decides whether loading continues; a
			// tolerated asset is skipped and never reaches AssetIds.
			foreach (AssetType asset in packingList.AssetList)
			{
				try
				{
					Guid assetId = Utils.Convert.ToGuid(asset.Id);
					Asset existingAsset = ctx.ParentDcp.GetAsset(assetId);
					existingAsset.LoadPklAssetInfo(asset);
					this._assetIds.Add(assetId);
				}
				catch (AssetNotFoundException e)
				{
					if (!ctx.HandleException(e))
					{
						throw e;
					}
				}
			}
		}

		public void DumpInto(StringBuilder dump)
		{
			if (dump == null)
			{
				throw new ArgumentNullException("dump");
			}
			dump.AppendLine("+++ Packing List +++");
			dump.Append("ID: ");
			dump.AppendLine(this.Id.ToString());
			dump.AppendFormat("Annotation Text: {0}", (this.HasAnnotationText ? this.AnnotationText : "N/A"));
			dump.AppendLine();
			dump.AppendFormat("Icon ID: {0}", (this.HasIconId ? this.IconId.ToString() : "N/A"));
			dump.AppendLine();
			dump.AppendFormat("Issue Date: {0}", this.IssueDate.ToString());
			dump.AppendLine();
			dump.AppendFormat("Issuer: {0}", this.Issuer);
			dump.AppendLine();
			dump.AppendFormat("Group ID: {0}", (this.HasGroupId ? this.GroupId.ToString() : "N/A"));
			dump.AppendLine();
			dump.AppendLine("+++ Assets +++");
			// One line per id collected by _Load, in the order the assets appeared in the file.
			foreach (Guid assetId in this._assetIds)
			{
				dump.AppendFormat("ID: {0}", assetId);
				dump.AppendLine();
			}
			dump.AppendLine("--- Assets ---");
			dump.AppendLine("--- Packing List ---");
		}
	}
}
