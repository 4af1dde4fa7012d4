namespace Valvoria.FMReader
{
    /// <summary>
    /// Shared state read and written across the fiscal memory and electronic journal code; fields
    /// are not synchronized.
    /// </summary>
    public static class GlobalVar
    {
        public static int FMEJState = 0; //0 - fiscal memory (FM), 1 - electronic journal (PM)
        public static int FMEJ_Bill_Event_State = 0;
        public static int FMEJ_Type_Bill_State = 0;
        public static bool FMEJ_Event_Type_State = false;

        /**Number of fiscal memory entries*/
        public static uint NumberOfFmEntries;
        /**Selected index of fiscal receipt in fiscal memory entry*/
        public static uint SelectedIndexOfFmEntry;
        /**Count of failed transmissions*/
        public static int transmissionFailCount;
        /**Software version of ECR*/
        public static byte[] ecrVersion;
        /**Software version of fiscal memory*/
        public static byte[] fmVersion;
        /**Flag set to true when ECR information blocks are successfully collected.
     * @remarks ECR information blocks are the <c>ecrVersion</c>, <c>fmVersion</c>, <c>docNum</c>, 
     * <c>pluName</c>, <c>taxRate</c>.  
     */
        public static bool EcrInfo = false;
        /**Value of tag <c>docNum</c>*/
        public static string docNum;
        /**Value of tag <c>pluName</c>*/
        public static string pluName;
        /**Value of tag <c>taxGrp</c>*/
        public static string taxRate;

        /// <summary>
        /// Compared with indexOfReceiptNotFound to tell whether a receipt index met its conditions;
        /// zero is also the initial value.
        /// </summary>
        public static uint indexOfReceiptNo = 0;
        /** If true, then value of indexOfReceiptNo was not seatified conditions. */
        public static bool indexOfReceiptNotFound = false;
    }
}
