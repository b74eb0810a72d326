/*
 * A COM collection of the repositories the caller can reach, looked up by name or index through
 * Item.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("C5E87CF5-27B2-4ea8-9098-2F255E5C7269")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADRepositories Interface")]
	public interface IADRepositories
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator slot, which lets For Each loops in scripting
		/// clients walk the collection.
		/// </summary>
		[Description("Returns an enumerator for the collection")]
		[DispId(-4)]
		System.Collections.IEnumerator GetEnumerator();
		[Description("Given a repository name or index, returns the repository's interface")]
		[DispId(0)]
		IADRepository Item(object index);
		[DispId(1)]
		int Count { [Description("Returns the number of repositories in this collection")] get; }
		[DispId(2)]
		DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }
	}//interface IADRepositories
}//namespace ValreVo
