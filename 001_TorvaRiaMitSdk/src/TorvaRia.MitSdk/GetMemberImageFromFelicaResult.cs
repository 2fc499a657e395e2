namespace TorvaRia.MitSdk
{
	/// <summary>
	/// 「IC カード内の会員証明に用いられるファイル(画像ファイル)を取得する」の結果
	/// </summary>
	public class GetMemberImageFromFelicaResult
	{
		/// <summary>
		/// 取得したファイルのファイル名
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// FileName で示されたファイルのバイナリデータ
		/// </summary>
		public byte[] FileData { get; set; }
	}
}
