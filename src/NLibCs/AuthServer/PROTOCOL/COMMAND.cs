/*
 * Auth-server packet command codes stored as ushort, numbered upward from 7000 between the BEGIN
 * and END markers. Most codes come in REQ and ACK pairs.
 */
namespace NLibCs.AuthServer.PROTOCOL
{
    public enum COMMAND : ushort
    {
        BEGIN_AU_PACKET = 7000,
        /// <summary>
        /// Implicit numbering starts here at 7001 and its ACK is 7002, so each later member is one
        /// more than the one before it.
        /// </summary>
        SU_Member_Insert_REQ,
        SU_Member_Insert_ACK,
        SU_Member_Auth_REQ,
        SU_Member_Auth_ACK,
        SU_AuthKey_Type1_Get_REQ,
        SU_AuthKey_Type1_Get_ACK,
        SU_AuthkeyCheck_REQ,
        SU_AuthkeyCheck_ACK,
        SU_PasswordSearchSet_REQ,
        SU_PasswordSearchSet_ACK,
        SU_Board_PGList_REQ,
        SU_Board_PGList_ACK,
        SU_Login_Bypass_Sel_List_REQ,
        SU_Login_Bypass_Sel_List_ACK,
        SU_WorldList_Get_REQ,
        SU_WorldList_Get_ACK,
        SU_ServerList_Get_REQ,
        SU_ServerList_Get_ACK,
        SU_OTP_Auth_Set_REQ,
        SU_OTP_Auth_Set_ACK,
        /// <summary>
        /// This notify code is 7021 and has no ACK partner.
        /// </summary>
        SU_Auth_End_NFY,
        SU_PushToken_Set_REQ,
        SU_PushToken_Set_ACK,
        SU_OTP_Region_School_Set_REQ,
        SU_OTP_Region_School_Set_ACK,
        SU_Member_Check_Get_REQ,
        SU_Member_Check_Get_ACK,
        SU_Member_Login_info_Change_REQ,
        SU_Member_Login_info_Change_ACK,
        SU_Check_APK_Patch_REQ,
        SU_Check_APK_Patch_ACK,
        SU_EXTRA_DATA_REQ,
        SU_EXTRA_DATA_ACK,
        /// <summary>
        /// The two login requests (7034 and 7035) come before a single SU_LOGIN_ACK at 7036.
        /// </summary>
        SU_MANUAL_LOGIN_REQ,
        SU_AUTO_LOGIN_REQ,
        SU_LOGIN_ACK,
        SU_SERVERINFO_REQ,
        SU_SERVERINFO_ACK,
        SU_OUT_MEMBER_RESET_REQ,
        SU_OUT_MEMBER_RESET_ACK,
        SU_SERVER_MAINTENANCE_TIME_REQ,
        SU_SERVER_MAINTENANCE_TIME_ACK,
        SU_LOGIN_CHANGE_INFO_REQ,
        /// <summary>
        /// END_AU_PACKET is 7044, and inserting a member mid-list shifts every code after it.
        /// </summary>
        END_AU_PACKET,
    }
}
