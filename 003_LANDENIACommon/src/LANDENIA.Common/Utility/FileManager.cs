/*
 * Reads files bundled in the app package through MAUI's FileSystem.OpenAppPackageFileAsync.
 * GetAssetsFileStream returns a stream that the caller must dispose. GetAssetsFileString reads the
 * whole file as text and disposes the stream and reader before it returns.
 */
using System.IO;
using Microsoft.Maui.Storage;
using System.Threading.Tasks;

namespace LANDENIA.Common.Utility {
    /// <summary>
    /// Assetsフォルダへのアクセス用
    /// </summary>
    public static class FileManager {
        /// <summary>
        /// アセットフォルダのファイルを取得する
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>Task トークン</returns>
        public static async Task<Stream> GetAssetsFileStream(string fileName) {
            return await FileSystem.OpenAppPackageFileAsync(fileName);
        }

        /// <summary>
        /// アセットフォルダのファイルの内容を文字列として取得する
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>Task トークン</returns>
        public static async Task<string> GetAssetsFileString(string fileName) {
            using Stream stream = await GetAssetsFileStream(fileName);
            using StreamReader reader = new StreamReader(stream);
            // StreamReader detects the encoding from a byte order mark and reads the text as UTF-8
            // when there is none.
            return await reader.ReadToEndAsync();
        }
    }
}
