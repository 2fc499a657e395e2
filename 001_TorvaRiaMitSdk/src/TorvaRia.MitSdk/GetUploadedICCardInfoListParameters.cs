/*
 * Carries the request for the uploaded IC card list: a list of card entries, each naming an MIT
 * card identifier and a user group number.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// アップロード済みICカード情報一覧取得のパラメータ
    /// </summary>
    public sealed class GetUploadedICCardInfoListParameters
    {
        public List<CardListItem> CardList { get; set; }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }

            public UserGroupInfo UserInfo { get; set; }

            public sealed class UserGroupInfo
            {
                public GroupInfo Group { get; set; }

                public sealed class GroupInfo
                {
                    /// <summary>
                    /// An int, so it is 0 when not set.
                    /// </summary>
                    public int GroupUserNumber { get; set; }
                }
            }
        }
    }
}
