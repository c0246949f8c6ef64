/*
 * Parses two kinds of list replies into the module's per-row list outputs, and provides a helper
 * that pulls tagged values out of a string one after another. In each reply, fields are separated
 * by spaces and written as URL-encoded tag%3Avalue pairs. PARSE_RADIOS and PARSE_SEARCH first read
 * a first-item number and a total count, which set the shared OUTLISTBAR and OUTLISTCOUNT outputs.
 * They then fill rows 1 to NUMBEROFLIST one record at a time, and blank every remaining row once a
 * record's key tag can no longer be found. Both keep the INCOUNT value read after their own
 * INCOUNTINCREMENT call and stop filling rows as soon as INCOUNT differs from it. PARSESTR keeps
 * its place in the shared PARSEPOSITION field, so repeated calls walk forward through one string,
 * and decoded text goes through PARSEPERCENT.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        
    /// <summary>
    /// Reads the header numbers, sets the list bar and count, then walks records keyed on their
    /// icon tag. Each record writes icon, cmd, name and type into row A, with rows numbered from 1.
    /// A reply holding fewer records than NUMBEROFLIST ends through the missing-icon branch, which
    /// blanks the rest of the rows.
    /// </summary>
    private void PARSE_RADIOS (  SplusExecutionContext __context__, CrestronString INRADIOS__DOLLAR__ ) 
        { 
        // A is the row being filled and B the row being cleared. C marks the first character of a
        // value, D is both the search cursor and the space that ends a value, and E is the value
        // length D minus C. All are 1-based positions, as Functions.Find and Mid use them, and
        // Find returns 0 when the text is absent.
        ushort A = 0;
        ushort B = 0;
        ushort C = 0;
        ushort D = 0;
        ushort E = 0;
        ushort F = 0;
        
        
        __context__.SourceCodeLine = 3517;
        INCOUNTINCREMENT ( __context__ ) ; 
        __context__.SourceCodeLine = 3518;
        // F holds the counter as it stands right after this call's own increment. If anything
        // changes INCOUNT afterwards, the row loop below returns early.
        F = (ushort) ( INCOUNT ) ; 
        __context__.SourceCodeLine = 3520;
        // The first number starts at character 8 and runs up to the next space. With a space at
        // 10, D=10 and E=2, so Mid(8,2) takes characters 8 and 9 and Atoi turns them into
        // RADIOSFIRSTNUMBER.
        C = (ushort) ( 8 ) ; 
        __context__.SourceCodeLine = 3521;
        D = (ushort) ( Functions.Find( " " , INRADIOS__DOLLAR__ , (int)( C ) )) ; 
        __context__.SourceCodeLine = 3522;
        E = (ushort) ( (D - C) ) ; 
        __context__.SourceCodeLine = 3523;
        RADIOSFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INRADIOS__DOLLAR__ , (int)( C ) , (int)( E ) ) ) ) ; 
        __context__.SourceCodeLine = 3524;
        __context__.SourceCodeLine = 3525;
        // Find gives the position of the tag's leading space, and adding the tag's 9 characters
        // points C at the first digit of the count. For example, the tag found at 20 gives C=29.
        C = (ushort) ( (Functions.Find( " count%3A" , INRADIOS__DOLLAR__ , (int)( D ) ) + 9) ) ; 
        __context__.SourceCodeLine = 3526;
        D = (ushort) ( Functions.Find( " " , INRADIOS__DOLLAR__ , (int)( C ) )) ; 
        __context__.SourceCodeLine = 3527;
        // No space after the count means it is the last field. D is then set to Length minus 1, so
        // Mid stops one character short of the end: a length of 40 with C=35 gives E=4, characters
        // 35 to 38.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( D == 0 ) ) ) 
            { 
            __context__.SourceCodeLine = 3528;
            D = (ushort) ( (Functions.Length( INRADIOS__DOLLAR__ ) - 1) ) ; 
            } 
        
        __context__.SourceCodeLine = 3530;
        E = (ushort) ( (D - C) ) ; 
        __context__.SourceCodeLine = 3531;
        TOTALRADIOS = (ushort) ( Functions.Atoi( Functions.Mid( INRADIOS__DOLLAR__ , (int)( C ) , (int)( E ) ) ) ) ; 
        __context__.SourceCodeLine = 3532;
        OUTRADIOSCOUNT = (ushort) ( TOTALRADIOS ) ; 
        __context__.SourceCodeLine = 3533;
        __context__.SourceCodeLine = 3534;
        // The bar falls from 65535 as the first-item number grows, and integer division happens
        // before the multiply. With 10 in total and first number 3, 65535/10=6553, times 3 is
        // 19659, giving a bar of 45876. A zero total would divide by zero, so that case pins the
        // bar at 65535 instead.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( TOTALRADIOS > 0 ) ) ) 
            { 
            __context__.SourceCodeLine = 3535;
            OUTRADIOSBAR = (ushort) ( (65535 - (65535 / TOTALRADIOS * RADIOSFIRSTNUMBER)) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 3538;
            OUTRADIOSBAR = (ushort) ( 65535 ) ; 
            } 
        
        __context__.SourceCodeLine = 3540;
        // PARSE_SEARCH writes the same two list outputs, so they reflect whichever parser ran
        // last.
        OUTLISTBAR  .Value = (ushort) ( OUTRADIOSBAR ) ; 
        __context__.SourceCodeLine = 3541;
        OUTLISTCOUNT  .Value = (ushort) ( OUTRADIOSCOUNT ) ; 
        __context__.SourceCodeLine = 3542;
        // The record scan restarts at character 9 rather than after the count, so the first icon
        // search covers everything from there to the end.
        D = (ushort) ( 9 ) ; 
        __context__.SourceCodeLine = 3543;
        
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
        // The end bound NUMBEROFLIST is read once, before the loop starts. A goes from 1 up to
        // that bound in steps of 1, and with a bound of 0 the body never runs.
        ushort __FN_FOREND_VAL__1 = (ushort) ( NUMBEROFLIST  .UshortValue ) ; 
        int __FN_FORSTEP_VAL__1 = (int)  ( 1 ) ; 
        for ( A  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (A >= __FN_FORSTART_VAL__1) && (A <= __FN_FOREND_VAL__1) ) : ( (A <= __FN_FORSTART_VAL__1) && (A >= __FN_FOREND_VAL__1) ) ; A  += (ushort) __FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 3545;
            __context__.SourceCodeLine = 3546;
            // This is checked at the start of every row. Once INCOUNT no longer matches F, the
            // method returns at once: rows already written keep their new values, and later rows
            // keep whatever they held before.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( !(F == INCOUNT)) ) ) 
                { 
                __context__.SourceCodeLine = 3547;
                __context__.SourceCodeLine = 3548;
                return ; 
                } 
            
            __context__.SourceCodeLine = 3551;
            // The icon tag is 8 characters including its leading space, so a miss (Find returning
            // 0) leaves C at exactly 8 and any hit gives more. Searching from D keeps each
            // record's lookup after the previous record's last value.
            C = (ushort) ( (Functions.Find( " icon%3A" , INRADIOS__DOLLAR__ , (int)( D ) ) + 8) ) ; 
            __context__.SourceCodeLine = 3552;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( C > 8 ) ) ) 
                { 
                __context__.SourceCodeLine = 3553;
                // The icon value ends at the next space, and it is stored percent-decoded through
                // PARSEPERCENT.
                D = (ushort) ( Functions.Find( " " , INRADIOS__DOLLAR__ , (int)( C ) )) ; 
                __context__.SourceCodeLine = 3554;
                E = (ushort) ( (D - C) ) ; 
                __context__.SourceCodeLine = 3555;
                RADIOSICON [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INRADIOS__DOLLAR__ , (int)( C ) , (int)( E ) ) )  ) ; 
                __context__.SourceCodeLine = 3556;
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3559;
                
                // No further icon tag is taken as the end of the records. Rows A through
                // NUMBEROFLIST are cleared, with LIST$ set to a single space and LISTPLAYABLE to
                // 0, and rows before A are left as filled.
                ushort __FN_FORSTART_VAL__2 = (ushort) ( A ) ; 
                ushort __FN_FOREND_VAL__2 = (ushort) ( NUMBEROFLIST  .UshortValue ) ; 
                int __FN_FORSTEP_VAL__2 = (int)  ( 1 ) ; 
                for ( B  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (B >= __FN_FORSTART_VAL__2) && (B <= __FN_FOREND_VAL__2) ) : ( (B <= __FN_FORSTART_VAL__2) && (B >= __FN_FOREND_VAL__2) ) ; B  += (ushort) __FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 3560;
                    RADIOSICON [ B] .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3561;
                    RADIOSCMD [ B] .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3562;
                    RADIOSNAME [ B] .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3563;
                    RADIOSTYPE [ B] .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3564;
                    LIST__DOLLAR__ [ B] .UpdateValue ( " "  ) ; 
                    __context__.SourceCodeLine = 3565;
                    LISTPLAYABLE [ B]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3566;
                    // Cover URLs are written only when LISTCOVERURL_ENABLE is exactly 1, here and
                    // in every other row write below.
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                        { 
                        __context__.SourceCodeLine = 3567;
                        LISTCOVERURL [ B] .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3559;
                    } 
                
                __context__.SourceCodeLine = 3570;
                return ; 
                } 
            
            __context__.SourceCodeLine = 3572;
            // The cmd tag is 7 characters, so C equals 7 on a miss. On a miss D is not moved, so
            // the name search still starts where the icon value ended.
            C = (ushort) ( (Functions.Find( " cmd%3A" , INRADIOS__DOLLAR__ , (int)( D ) ) + 7) ) ; 
            __context__.SourceCodeLine = 3573;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( C > 7 ) ) ) 
                { 
                __context__.SourceCodeLine = 3574;
                D = (ushort) ( Functions.Find( " " , INRADIOS__DOLLAR__ , (int)( C ) )) ; 
                __context__.SourceCodeLine = 3575;
                E = (ushort) ( (D - C) ) ; 
                __context__.SourceCodeLine = 3576;
                RADIOSCMD [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INRADIOS__DOLLAR__ , (int)( C ) , (int)( E ) ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3579;
                RADIOSCMD [ A] .UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 3581;
            __context__.SourceCodeLine = 3582;
            // The name tag is 8 characters with its leading space, so C equals 8 when it is
            // absent. The decoded name also feeds the visible list text further down.
            C = (ushort) ( (Functions.Find( " name%3A" , INRADIOS__DOLLAR__ , (int)( D ) ) + 8) ) ; 
            __context__.SourceCodeLine = 3583;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( C > 8 ) ) ) 
                { 
                __context__.SourceCodeLine = 3584;
                D = (ushort) ( Functions.Find( " " , INRADIOS__DOLLAR__ , (int)( C ) )) ; 
                __context__.SourceCodeLine = 3585;
                E = (ushort) ( (D - C) ) ; 
                __context__.SourceCodeLine = 3586;
                RADIOSNAME [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INRADIOS__DOLLAR__ , (int)( C ) , (int)( E ) ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3589;
                RADIOSNAME [ A] .UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 3591;
            __context__.SourceCodeLine = 3592;
            // The type tag is 8 characters, so C equals 8 when it is absent. This is the last
            // field read for a record, and D ends at the space after it, where the next icon
            // search begins.
            C = (ushort) ( (Functions.Find( " type%3A" , INRADIOS__DOLLAR__ , (int)( D ) ) + 8) ) ; 
            __context__.SourceCodeLine = 3593;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( C > 8 ) ) ) 
                { 
                __context__.SourceCodeLine = 3594;
                D = (ushort) ( Functions.Find( " " , INRADIOS__DOLLAR__ , (int)( C ) )) ; 
                __context__.SourceCodeLine = 3595;
                // The type may be the final field of the whole reply. With no space after it, the
                // value runs to Length minus 1, dropping the last character just as the count
                // parse does.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( D == 0 ) ) ) 
                    { 
                    __context__.SourceCodeLine = 3596;
                    D = (ushort) ( (Functions.Length( INRADIOS__DOLLAR__ ) - 1) ) ; 
                    } 
                
                __context__.SourceCodeLine = 3598;
                E = (ushort) ( (D - C) ) ; 
                __context__.SourceCodeLine = 3599;
                // Unlike icon, cmd and name, the type value is stored as it appears, without
                // PARSEPERCENT decoding.
                RADIOSTYPE [ A] .UpdateValue ( Functions.Mid( INRADIOS__DOLLAR__ , (int)( C ) , (int)( E ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3602;
                RADIOSTYPE [ A] .UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 3604;
            // The visible list text is the decoded name cut to LISTWIDTH characters. Radio rows
            // are always marked not playable.
            LIST__DOLLAR__ [ A] .UpdateValue ( Functions.Left( RADIOSNAME [ A ] , (int)( LISTWIDTH  .Value ) )  ) ; 
            __context__.SourceCodeLine = 3605;
            LISTPLAYABLE [ A]  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3606;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                { 
                __context__.SourceCodeLine = 3607;
                // The cover URL is built as http, the server address, a colon, SERVERHTTPPORT in
                // decimal, a slash, and then the decoded icon value for this row.
                MakeString ( LISTCOVERURL [ A] , "http://{0}:{1:d}/{2}", SERVERIPADDR__DOLLAR__ , (object)(SERVERHTTPPORT  .Value), RADIOSICON [ A] ) ; 
                } 
            
            __context__.SourceCodeLine = 3543;
            } 
        
        
        }
        
    /// <summary>
    /// Uses the same header parsing and row loop as PARSE_RADIOS, but classifies each record by
    /// which id tag is found. Contributor gives SEARCHIDTYPE 1, album 2, track 3 and genre 4. The
    /// id goes into SEARCHID[A] undecoded, and the value that follows it goes into SEARCH[A]
    /// decoded; filled search rows are marked playable.
    /// </summary>
    private void PARSE_SEARCH (  SplusExecutionContext __context__, CrestronString INSEARCH__DOLLAR__ ) 
        { 
        ushort A = 0;
        ushort B = 0;
        ushort C = 0;
        ushort D = 0;
        ushort E = 0;
        ushort F = 0;
        
        
        __context__.SourceCodeLine = 3616;
        INCOUNTINCREMENT ( __context__ ) ; 
        __context__.SourceCodeLine = 3617;
        F = (ushort) ( INCOUNT ) ; 
        __context__.SourceCodeLine = 3619;
        // As in the radios reply, the first number is read from character 8 up to the next space.
        // For example, a space at 11 gives E=3, and Mid takes characters 8 to 10.
        D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( 8 ) )) ; 
        __context__.SourceCodeLine = 3620;
        E = (ushort) ( (D - 8) ) ; 
        __context__.SourceCodeLine = 3621;
        SEARCHFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INSEARCH__DOLLAR__ , (int)( (int)8 ) , (int)( E ) ) ) ) ; 
        __context__.SourceCodeLine = 3622;
        __context__.SourceCodeLine = 3623;
        // The count tag is searched from character 1 and has no leading space, so it is 8
        // characters long. A tag found at 20 gives C=28.
        C = (ushort) ( (Functions.Find( "count%3A" , INSEARCH__DOLLAR__ , (int)( 1 ) ) + 8) ) ; 
        __context__.SourceCodeLine = 3624;
        D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
        __context__.SourceCodeLine = 3625;
        E = (ushort) ( (D - C) ) ; 
        __context__.SourceCodeLine = 3626;
        TOTALSEARCH = (ushort) ( Functions.Atoi( Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) ) ) ) ; 
        __context__.SourceCodeLine = 3627;
        __context__.SourceCodeLine = 3628;
        OUTSEARCHCOUNT = (ushort) ( TOTALSEARCH ) ; 
        __context__.SourceCodeLine = 3629;
        if ( Functions.TestForTrue ( Functions.BoolToInt ( TOTALSEARCH > 0 ) ) ) 
            { 
            __context__.SourceCodeLine = 3630;
            OUTSEARCHBAR = (ushort) ( (65535 - (65535 / TOTALSEARCH * SEARCHFIRSTNUMBER)) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 3633;
            OUTSEARCHBAR = (ushort) ( 65535 ) ; 
            } 
        
        __context__.SourceCodeLine = 3635;
        OUTLISTBAR  .Value = (ushort) ( OUTSEARCHBAR ) ; 
        __context__.SourceCodeLine = 3636;
        OUTLISTCOUNT  .Value = (ushort) ( OUTSEARCHCOUNT ) ; 
        __context__.SourceCodeLine = 3637;
        // Record tags are searched from the very start of the reply.
        D = (ushort) ( 1 ) ; 
        
        __context__.SourceCodeLine = 3638;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
        ushort __FN_FOREND_VAL__1 = (ushort) ( NUMBEROFLIST  .UshortValue ) ; 
        int __FN_FORSTEP_VAL__1 = (int)  ( 1 ) ; 
        for ( A  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (A >= __FN_FORSTART_VAL__1) && (A <= __FN_FOREND_VAL__1) ) : ( (A <= __FN_FORSTART_VAL__1) && (A >= __FN_FOREND_VAL__1) ) ; A  += (ushort) __FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 3640;
            __context__.SourceCodeLine = 3641;
            // This is the same per-row check as in PARSE_RADIOS: a changed INCOUNT ends the method
            // and keeps the rows written so far.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( !(F == INCOUNT)) ) ) 
                { 
                __context__.SourceCodeLine = 3642;
                __context__.SourceCodeLine = 3643;
                return ; 
                } 
            
            __context__.SourceCodeLine = 3646;
            // The four id tags are tried in a fixed order: contributor, album, genre, then track.
            // Each Find looks at the whole rest of the string from D, so the first kind in that
            // order found anywhere ahead decides this row. The test here omits the %3A suffix, but
            // the position is taken from the full tag.
            if ( Functions.TestForTrue ( Functions.Find( " contributor_id" , INSEARCH__DOLLAR__ , (int)( D ) ) ) ) 
                { 
                __context__.SourceCodeLine = 3647;
                __context__.SourceCodeLine = 3648;
                // Skipping the full 18-character tag puts C on the id value, so a tag at 30 gives
                // C=48.
                C = (ushort) ( (Functions.Find( " contributor_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) + 18) ) ; 
                __context__.SourceCodeLine = 3649;
                D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                __context__.SourceCodeLine = 3650;
                E = (ushort) ( (D - C) ) ; 
                __context__.SourceCodeLine = 3651;
                SEARCHID [ A] .UpdateValue ( Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) )  ) ; 
                __context__.SourceCodeLine = 3652;
                __context__.SourceCodeLine = 3653;
                SEARCHIDTYPE [ A] = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3654;
                // The name value is taken to start 15 characters past the space that ends the id,
                // skipping the next field's label without searching for it. With that space at 52,
                // C=67.
                C = (ushort) ( (D + 15) ) ; 
                __context__.SourceCodeLine = 3655;
                D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                __context__.SourceCodeLine = 3656;
                // If the name is the last field, it runs to Length minus 1, as in the radios
                // reply.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( D == 0 ) ) ) 
                    { 
                    __context__.SourceCodeLine = 3657;
                    D = (ushort) ( (Functions.Length( INSEARCH__DOLLAR__ ) - 1) ) ; 
                    } 
                
                __context__.SourceCodeLine = 3659;
                E = (ushort) ( (D - C) ) ; 
                __context__.SourceCodeLine = 3660;
                SEARCH [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) ) )  ) ; 
                __context__.SourceCodeLine = 3661;
                __context__.SourceCodeLine = 3662;
                // Contributor rows get the blank cover image when covers are enabled.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                    { 
                    __context__.SourceCodeLine = 3663;
                    LISTCOVERURL [ A] .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3666;
                if ( Functions.TestForTrue ( Functions.Find( " album_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 3667;
                    __context__.SourceCodeLine = 3668;
                    // The album tag is 12 characters with its leading space, so a tag at 30 puts C
                    // at 42.
                    C = (ushort) ( (Functions.Find( " album_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) + 12) ) ; 
                    __context__.SourceCodeLine = 3669;
                    D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                    __context__.SourceCodeLine = 3670;
                    E = (ushort) ( (D - C) ) ; 
                    __context__.SourceCodeLine = 3671;
                    SEARCHID [ A] .UpdateValue ( Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) )  ) ; 
                    __context__.SourceCodeLine = 3672;
                    SEARCHIDTYPE [ A] = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 3673;
                    // Here the label skipped after the id is taken to be 9 characters counting the
                    // space, so a space at 52 gives C=61.
                    C = (ushort) ( (D + 9) ) ; 
                    __context__.SourceCodeLine = 3674;
                    D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                    __context__.SourceCodeLine = 3675;
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( D == 0 ) ) ) 
                        { 
                        __context__.SourceCodeLine = 3676;
                        D = (ushort) ( (Functions.Length( INSEARCH__DOLLAR__ ) - 1) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3678;
                    E = (ushort) ( (D - C) ) ; 
                    __context__.SourceCodeLine = 3679;
                    SEARCH [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSEARCH__DOLLAR__ , (int)(
                C ) , (int)( E ) ) )  ) ; 
                    __context__.SourceCodeLine = 3680;
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                        { 
                        __context__.SourceCodeLine = 3682;
                        // Album rows get LISTCOVERURL_MISSING rather than a built URL.
                        LISTCOVERURL [ A] .UpdateValue ( LISTCOVERURL_MISSING  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3685;
                    if ( Functions.TestForTrue ( Functions.Find( " genre_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 3686;
                        __context__.SourceCodeLine = 3687;
                        // The genre tag is also 12 characters, and the id type is set to 4 below.
                        C = (ushort) ( (Functions.Find( " genre_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) + 12) ) ; 
                        __context__.SourceCodeLine = 3688;
                        D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                        __context__.SourceCodeLine = 3689;
                        E = (ushort) ( (D - C) ) ; 
                        __context__.SourceCodeLine = 3690;
                        SEARCHID [ A] .UpdateValue ( Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) )  )
                        ; 
                        __context__.SourceCodeLine = 3691;
                        SEARCHIDTYPE [ A] = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 3692;
                        // The label skipped after the genre id is the same 9-character jump used
                        // for albums.
                        C = (ushort) ( (D + 9) ) ; 
                        __context__.SourceCodeLine = 3693;
                        D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                        __context__.SourceCodeLine = 3694;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( D == 0 ) ) ) 
                            { 
                            __context__.SourceCodeLine = 3695;
                            D = (ushort) ( (Functions.Length( INSEARCH__DOLLAR__ ) - 1) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3697;
                        E = (ushort) ( (D - C) ) ; 
                        __context__.SourceCodeLine = 3698;
                        SEARCH [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) ) )  ) ; 
                        __context__.SourceCodeLine = 3699;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                            { 
                            __context__.SourceCodeLine = 3700;
                            // Genre rows get the blank cover image, the same as contributor rows.
                            LISTCOVERURL [ A] .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3703;
                        if ( Functions.TestForTrue ( Functions.Find( " track_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) 
                            ) ) 
                            { 
                            __context__.SourceCodeLine = 3704;
                            __context__.SourceCodeLine = 3705;
                            // The track tag is 12 characters; the id type is set to 3 and the same
                            // 9-character jump follows.
                            C = (ushort) ( (Functions.Find( " track_id%3A" , INSEARCH__DOLLAR__ , (int)( D ) ) + 12) ) ; 
                            __context__.SourceCodeLine = 3706;
                            D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                            __context__.SourceCodeLine = 3707;
                            E = (ushort) ( (D - C) ) ; 
                            __context__.SourceCodeLine = 3708;
                            SEARCHID [ A] .UpdateValue ( Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) )  )
                            ; 
                            __context__.SourceCodeLine = 3709;
                            SEARCHIDTYPE [ A] = (ushort) ( 3 ) ; 
                            __context__.SourceCodeLine = 3710;
                            C = (ushort) ( (D + 9) ) ; 
                            __context__.SourceCodeLine = 3711;
                            D = (ushort) ( Functions.Find( " " , INSEARCH__DOLLAR__ , (int)( C ) )) ; 
                            __context__.SourceCodeLine = 3712;
                            if ( Functions.TestForTrue ( Functions.BoolToInt ( D == 0 ) ) ) 
                                { 
                                __context__.SourceCodeLine = 3713;
                                D = (ushort) ( (Functions.Length( INSEARCH__DOLLAR__ ) - 1) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 3715;
                            E = (ushort) ( (D - C) ) ; 
                            __context__.SourceCodeLine = 3716;
                            SEARCH [ A] .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSEARCH__DOLLAR__ , (int)( C ) , (int)( E ) ) )  ) ; 
                            __context__.SourceCodeLine = 3717;
                            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                                { 
                                __context__.SourceCodeLine = 3718;
                                // Only track rows get a built cover address: COVERURL_BASE_MUSIC,
                                // then the id, then /cover_ with LISTCOVERSIZE used for both width
                                // and height. For example, id 77 and size 150 give the base
                                // followed by 77/cover_150x150.jpg.
                                MakeString ( LISTCOVERURL [ A] , "{0}{1}/cover_{2:d}x{3:d}.jpg", COVERURL_BASE_MUSIC , (object)SEARCHID [ A ], (object)(LISTCOVERSIZE  .Value), (object)(LISTCOVERSIZE  .Value)) ; 
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3722;
                            
                            // When none of the four id tags remains, rows A through NUMBEROFLIST
                            // are cleared and the method returns. SEARCHID becomes empty, and
                            // SEARCH and LIST$ become a single space. SEARCHIDTYPE is not reset
                            // for those rows.
                            ushort __FN_FORSTART_VAL__2 = (ushort) ( A ) ; 
                            ushort __FN_FOREND_VAL__2 = (ushort) ( NUMBEROFLIST  .UshortValue ) ; 
                            int __FN_FORSTEP_VAL__2 = (int)  ( 1 ) ; 
                            for ( B  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (B >= __FN_FORSTART_VAL__2) && (B <= __FN_FOREND_VAL__2) ) : ( (B <= __FN_FORSTART_VAL__2) && (B >= __FN_FOREND_VAL__2) ) ; B  += (ushort) __FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 3723;
                                SEARCHID [ B] .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3724;
                                SEARCH [ B] .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 3725;
                                LIST__DOLLAR__ [ B] .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 3726;
                                LISTPLAYABLE [ B]  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3727;
                                if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 3728;
                                    LISTCOVERURL [ B] .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 3722;
                                } 
                            
                            __context__.SourceCodeLine = 3731;
                            return ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 3733;
            // Reached only after one of the four id branches has filled row A. The list text is
            // the decoded value cut to LISTWIDTH, and the row is marked playable.
            LIST__DOLLAR__ [ A] .UpdateValue ( Functions.Left( SEARCH [ A ] , (int)( LISTWIDTH  .Value ) )  ) ; 
            __context__.SourceCodeLine = 3734;
            LISTPLAYABLE [ A]  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3638;
            } 
        
        
        }
        
    /// <summary>
    /// Finds TAG starting at PARSEPOSITION and returns the percent-decoded value that follows it.
    /// The value ends at the next space, or else at the next carriage return, or else at the end of
    /// IN. PARSEPOSITION is then moved to that end, so the next call searches after this value.
    /// </summary>
    private CrestronString PARSESTR (  SplusExecutionContext __context__, CrestronString IN , CrestronString TAG ) 
        { 
        ushort A = 0;
        ushort B = 0;
        ushort C = 0;
        ushort D = 0;
        
        
        __context__.SourceCodeLine = 3742;
        // Worked example: with IN "a%3A1 b%3A22", TAG "b%3A" and position 1, the tag is found at 7
        // and A=11. There is no space or return after it, so B=13, D=2 and the value is "22",
        // leaving PARSEPOSITION at 13.
        A = (ushort) ( (Functions.Find( TAG , IN , (int)( PARSEPOSITION ) ) + Functions.Length( TAG )) ) ; 
        __context__.SourceCodeLine = 3743;
        // A miss makes Find return 0, which leaves A equal to the tag length. Anything larger
        // means the tag was found.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( A > Functions.Length( TAG ) ) ) ) 
            { 
            __context__.SourceCodeLine = 3744;
            B = (ushort) ( Functions.Find( " " , IN , (int)( A ) )) ; 
            __context__.SourceCodeLine = 3745;
            // With no space after the value, a carriage return ends it instead. With neither, B
            // becomes Length plus 1, so Mid takes every remaining character.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( B == 0 ) ) ) 
                { 
                __context__.SourceCodeLine = 3746;
                C = (ushort) ( Functions.Find( "\r" , IN , (int)( A ) )) ; 
                __context__.SourceCodeLine = 3747;
                if ( Functions.TestForTrue ( Functions.BoolToInt ( C > 0 ) ) ) 
                    { 
                    __context__.SourceCodeLine = 3748;
                    B = (ushort) ( C ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3751;
                    B = (ushort) ( (Functions.Length( IN ) + 1) ) ; 
                    }
                }
            
            __context__.SourceCodeLine = 3754;
            D = (ushort) ( (B - A) ) ; 
            __context__.SourceCodeLine = 3755;
            // Because PARSEPOSITION moves to B, a tag that appears before this point is not found
            // by later calls until PARSEPOSITION is set back.
            PARSEPOSITION = (ushort) ( B ) ; 
            __context__.SourceCodeLine = 3756;
            return PARSEPERCENT ( __context__ , Functions.Mid( IN , (int)( A ) , (int)( D ) )) ; 
            } 
        
        __context__.SourceCodeLine = 3759;
        // A missing tag returns an empty string and leaves PARSEPOSITION unchanged.
        return ( CrestronString ) "" ; 
        
        }
        
}

}
