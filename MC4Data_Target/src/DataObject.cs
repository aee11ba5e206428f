/*
 * Maps a data object's reflected properties onto device register fields and moves their values
 * between the object, a device data store, a report table and other objects of the same type. The
 * constructor links each UID-tagged property to its field definition, and to register info when
 * the register is known, in LocalPFLinks, which every later method walks. PackToDeviceDataStore
 * writes property values through each field's register encoding. UnpackFromDeviceDataStore reads
 * them back in two passes: first the register-backed and constant fields, then the string fields
 * that ProcessSecondaryReferenceFields derives from them. The compare, copy, unit-conversion,
 * table and logging helpers touch only linked properties, and those taking a second object stop
 * when the runtime types differ.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Data;
using MC4Core;
using MC4File;
using MC4DebugLogs;
using MC4Data_Host;
using MC4Data_Target.ExtensionMethods_Enum;
using MC4Data_Target.ExtensionMethods_Generics;
using MC4Data_Target.ExtensionMethods_Int;
using Raize.CodeSiteLogging;

namespace MC4Data_Target
{
  /// <summary>
  /// Name           -  string to identify the derived class
  /// FieldMapNames  -  list of field map names indexed by the field definition map index
  /// LocalPFLinks   -  dictionary of property/field links for fast runtime access
  /// </summary>
  public class DataObject : BaseNotifyPropertyChanged
  {
    /// <summary>
    /// Shared by every instance and every subclass, and bumped once per link in both pack and
    /// unpack, so the bracketed number in each CodeSite trace line is a running sequence across all
    /// objects rather than a per-object index.
    /// </summary>
    static public int ProcessCount = 0;

    #region properties and variables

    public string Name { get; set; }
    /// <summary>
    /// Set only by the constructor; nothing in this class reads it again, so it simply records
    /// which data store created the object.
    /// </summary>
    public MC4DataStore Owner;

    /// <summary>
    /// Indexed by FieldDefinition.MapIndex when CopyFieldsToFIELDSLISTTable builds a row, so it
    /// must hold an entry at every map index used by the linked fields before that method runs, or
    /// the indexer throws.
    /// </summary>
    public List<string> FieldMapNames = new List<string> { };

    /// <summary>
    /// Keyed by field UID, and because it is a SortedDictionary every walk over Values goes in Guid
    /// sort order, not property declaration order. That order decides the index passed in
    /// GatherChangeList and which link FirstOrDefault picks when several links match a lookup.
    /// </summary>
    public SortedDictionary<Guid, PFLink> LocalPFLinks = new SortedDictionary<Guid, PFLink>();

    #endregion

    /// =======================================================
    /// 
    /// Constructor
    /// 
    /// =======================================================
    public DataObject( MC4DataStore AOwner )
    {
      // Reflection runs on GetType(), the runtime subclass, so the properties found are those
      // declared on the concrete data object, including public properties inherited from base
      // classes.
      Owner = AOwner;

      // build a property info cache for this class
      Type type = GetType();
      // Every public property is examined and every attribute on it is checked. A property with
      // two UID attributes would get two links, one per UID.
      foreach (PropertyInfo pi in type.GetProperties())
      {
        foreach (var attribute in pi.GetCustomAttributes(false))
        {
          UIDAttribute uidattr = attribute as UIDAttribute;
          // A property is linked only when its UID is non-empty and already present in the static
          // MC4DataStore.FieldsDictionary, so that dictionary must be loaded before any data
          // object is constructed. Properties that fail this test are invisible to every other
          // method in this class.
          if (uidattr != null && uidattr.UID != Guid.Empty && MC4DataStore.FieldsDictionary.ContainsKey( uidattr.UID ))
          {
            FieldDefinition fielddef = MC4DataStore.FieldsDictionary[uidattr.UID];
            // The register lookup is optional: a field whose mnemonic is absent from the current
            // device register dictionary is still linked, just without register info, so it can
            // still be compared, copied or resolved but carries no register details.
            if (DeviceDataStoreService.Current.RegistersDictionary.ContainsKey( fielddef.RegMnemonic ))
            {
              DASRegisterBase reginfo = DeviceDataStoreService.Current.RegistersDictionary[fielddef.RegMnemonic];
              // SortedDictionary.Add throws ArgumentException on a duplicate key, so two
              // properties tagged with the same UID on one class make construction fail.
              LocalPFLinks.Add( uidattr.UID, new PFLink( uidattr.UID, this, pi, fielddef, reginfo ) );
            }
            else
            {
              LocalPFLinks.Add( uidattr.UID, new PFLink( uidattr.UID, this, pi, fielddef ));
            }

          }
        }
      }

    }//DataObject

    // check value of ever field except bypass ones
    public bool IsAllFieldDataEqual( DataObject srcDataObj )
    {
        // if data object types do not match then exit
        if (GetType() != srcDataObj.GetType()) return false;

        // Starts true and is only ever cleared, so the loop keeps going after the first mismatch
        // and logs every differing field instead of stopping early.
        bool bRet = true;

        // iterate thru all the property links
        foreach(PFLink link in LocalPFLinks.Values)
        {
            PropertyInfo p = link.Propinfo;

            // convert the properties by reflection for compare target and source object properties
            string strpropvalue = p.GetValue( this )?.ToString();
            string strpropvalueSrc = p.GetValue( srcDataObj )?.ToString();

            // Both values are read before this check, so a bypassed property's getter still runs;
            // only the comparison and the red log line are skipped for it.
            if (IsBypassChangeCheck( p ) == true) continue;

            // compare string values
            if (strpropvalue != strpropvalueSrc)
            {
                CodeSite.Send( CodeSiteMsgType.Red, string.Format( "Field data not equal: {0} this:[{1}] != src:[{2}]; UID: {3}", p.Name, strpropvalue, strpropvalueSrc, link.UID ) );
                // Values are compared as their ToString text, and a null property becomes a null
                // string on both sides, so null equals null but null never equals an empty string.
                // A float 1.50 and 1.5 compare equal because both print as "1.5".
                bRet = false;
            }
        }// next link

        // run any additional checks - override in actual data object class
        bool bAdditionalRet = IsAdditionalCheckEqual( srcDataObj );

        // IsAdditionalCheckEqual is always called, even when a field already differed, so an
        // override runs on every comparison and should not assume the linked fields matched.
        return bRet && bAdditionalRet;
    }

    // default bypass is False; this overridable method enables derived class to add conditions to arg properties for bypass
    protected virtual bool IsBypassChangeCheck( PropertyInfo APropInfo )
    {
        // Hook for subclasses: returning true for a property removes it from the equality test in
        // IsAllFieldDataEqual only; pack, unpack and copy still process it.
        return false;
    }

    // default additional check is True; this overridable method enables derived class to add more conditions for equality test
    protected virtual bool IsAdditionalCheckEqual( DataObject srcDataObj )
    {
        // Hook for subclasses to add checks beyond the linked properties; its result is ANDed with
        // the per-field result, so returning false makes the objects unequal even when all fields
        // match.
        return true;
    }

    /// =======================================================
    /// 
    /// Gather Change List
    /// 
    /// =======================================================
    public List<ChangeReportItem> GatherChangeList( DataObject source )
    {
      // One item is produced for every link, changed or not, so the caller decides which items
      // count as changes by comparing the two value strings.
      List<ChangeReportItem> CRIList = new List<ChangeReportItem> { };

      // A type mismatch returns null rather than an empty list, so callers must null-check; on a
      // match the list length always equals the number of links.
      if (GetType() != source.GetType()) return null;

      // The snapshot array and the loop both follow LocalPFLinks' Guid order, so i is the link's
      // position in that sorted order; for three links the items get positions 0, 1 and 2 in
      // ascending UID order.
      PFLink[] alllinksinorder = LocalPFLinks.Values.ToArray();
      // iterate thru all the property links
      for(int i = 0; i < LocalPFLinks.Values.Count; i++)
      {
        PFLink link = alllinksinorder[i];
        PropertyInfo p = link.Propinfo;

        // convert the targetset properties to strings for compare
        string setpropvalue = "<null>";
        string srcpropvalue = "<null>";

        // A null property value is shown as the literal text "<null>" rather than an empty string,
        // which keeps null distinguishable from "" in the report.
        if (p.GetValue( this ) != null) setpropvalue = p.GetValue( this ).ToString();
        if (p.GetValue(source) != null) srcpropvalue = p.GetValue(source).ToString();

        // Argument order matters: the source object's value comes before this object's value, so
        // this object is treated as the new setting and source as the value it is compared
        // against.
        ChangeReportItem CRI = new ChangeReportItem( link.FieldDef, 0, i, GetType().Name, p.Name, p.PropertyType.Name, srcpropvalue, setpropvalue );
        CRIList.Add( CRI );

      }// next link

      return CRIList;

    }// GatherChangeList


    #region Verison II - Register centric

    /// =======================================================
    /// 
    /// Pack To Device DataStore II
    /// 
    /// =======================================================
    public virtual void PackToDeviceDataStore( DeviceDataStore datastore = null )
    {

        // get type and property limk list
        Type type = GetType();
        // iterate thru all the property links
        foreach (PFLink link in LocalPFLinks.Values)
        {
            PropertyInfo p = link.Propinfo;
            FieldDefinition fielddef = link.FieldDef;

            // Written before the skip test, so links without a register still appear in the trace
            // and still advance ProcessCount.
            CodeSite.Write( "Pack >", string.Format( "{0}, {1} [{2}]", fielddef.Name, Enum.GetName(typeof(FieldDataType), fielddef.DataType), ++ProcessCount ));

            // skip work
            if (fielddef.RegMnemonic == RegisterIndex.NoneSpecified) continue;

            // field writing; proeprty field (fielddef.Name) maps to a register address and bits encoding a value
            switch (fielddef.RegEncoding)
            {
                // Each cast below unboxes the property value, so the property's CLR type must be
                // exactly the one the field's DataType names; a ushort field on a uint property
                // throws InvalidCastException. Encodings with no case here, such as constant,
                // directro, unitsdataro and the resolve and format kinds, write nothing during
                // pack.
                case RegisterEncoding.direct:
                    switch (fielddef.DataType)
                    {
                        // Direct encoding hands the whole typed value to the field definition's
                        // writer, which places it at the field's register; the datastore argument
                        // is passed on unchanged, including when it is null.
                        case FieldDataType.dt_ushort:  fielddef.WriteUInt16  ( (ushort)p.GetValue( this ), datastore ); break;
                        case FieldDataType.dt_uint:  fielddef.WriteUInt32  ( (uint)p.GetValue( this ), datastore ); break;
                        case FieldDataType.dt_float: fielddef.WriteFloat32 ((float)p.GetValue( this ), datastore ); break;
                        case FieldDataType.dt_bool:  fielddef.WriteBoolean ((bool)p.GetValue( this ), datastore ); break;
                        case FieldDataType.dt_string: fielddef.WriteString( (string)p.GetValue( this ), datastore ); break;
                        case FieldDataType.dt_regaddr: fielddef.WriteRegAddr( (regaddr)p.GetValue( this ), datastore ); break;
                    }
                    break;

                case RegisterEncoding.bitmapbit:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                                // A single bit can only hold 0 or 1, so any nonzero value is
                                // collapsed to 1 before writing: a property holding 5 writes bit
                                // value 1, and 0 writes 0.
                                ushort bitvalhold = (ushort)p.GetValue( this ) == 0 ? (ushort)0 : (ushort)1;
                                fielddef.WriteRegBits( bitvalhold, datastore );
                            break;
                        case FieldDataType.dt_uint:
                                // The 32-bit property is reduced to 0 or 1 just like the 16-bit
                                // case, then narrowed to ushort for the 32-bit bit writer, so only
                                // the truth of the value reaches the register.
                                uint bitvalholdL = (uint)p.GetValue( this ) == 0 ? (ushort)0 : (ushort)1;
                                fielddef.WriteRegBits32( (ushort)bitvalholdL, datastore );
                            break;
                        case FieldDataType.dt_bool:
                                int bitvaltempb = (bool)p.GetValue( this ) ? 1 : 0;
                                fielddef.WriteRegBits( (ushort)bitvaltempb, datastore );
                            break;
                    }
                    break;

                case RegisterEncoding.bitmapbitinvert:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            // Inverted bit storage flips the sense: a property of 0 writes 1 and
                            // any nonzero value writes 0, and a bool true writes 0. Unpack applies
                            // the same flip, so a pack followed by an unpack gives back 0 or 1.
                            ushort bitvaltempud = (ushort)p.GetValue( this ) == 0 ? (ushort)1 : (ushort)0;
                            fielddef.WriteRegBits( bitvaltempud, datastore );
                            break;
                        case FieldDataType.dt_uint:
                            uint bitvaltempud32 = (uint)p.GetValue( this ) == 0 ? (uint)1 : (uint)0;
                            fielddef.WriteRegBits32( (ushort)bitvaltempud32, datastore );
                            break;
                        case FieldDataType.dt_bool:
                            int bitvaltempb = (bool)p.GetValue( this ) ? 0 : 1;
                            fielddef.WriteRegBits( (ushort)bitvaltempb, datastore );
                            break;
                    }
                    break;

                case RegisterEncoding.bitmapreg:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            // Unlike bitmapbit, bitmapreg passes the full value to the bit writer,
                            // so a multi-bit field keeps its number; how the value is fitted into
                            // the field's bit start and length is left to WriteRegBits.
                            fielddef.WriteRegBits( (ushort)p.GetValue( this ), datastore );
                            break;
                        case FieldDataType.dt_uint:
                            fielddef.WriteRegBits32( (uint)p.GetValue( this ), datastore );
                            break;
                        case FieldDataType.dt_bool:
                            int bitvaltempbreg = (bool)p.GetValue( this ) ? 1 : 0;
                            fielddef.WriteRegBits( (ushort)bitvaltempbreg, datastore );
                            break;

                    }
                    break;

                // Units fields are packed only when the property is uint; the read-only variant
                // unitsdataro has no pack case, so it is never written back.
                case RegisterEncoding.unitsdata:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_uint:
                            fielddef.WriteUInt32( (uint)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                // The date, conversion and time-span encodings below each delegate to a dedicated
                // writer on the field definition and handle only the single data type listed; a
                // field with any other data type under these encodings is silently left unwritten.
                case RegisterEncoding.date1M:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            fielddef.WriteDateFormat1Month( (ushort)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                case RegisterEncoding.date1Y:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            fielddef.WriteDateFormat1Year( (ushort)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                case RegisterEncoding.datetime1:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_datetime:
                            fielddef.WriteDateTimeFormat1( (DateTime)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                case RegisterEncoding.datetime2:
                    break;

                case RegisterEncoding.rdate:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string:
                            fielddef.WriteRDate( (string)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                // convert_us and convert_f_us route through the field definition's conversion
                // writers, the second taking a float property; both are handled only when the
                // property has the listed type.
                case RegisterEncoding.convert_us:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            fielddef.WriteConvertUShort( (ushort)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                case RegisterEncoding.convert_f_us:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_float:
                            fielddef.WriteConvertFloatUShort( (float)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                // The hour, minute and second time-span encodings all take a ushort property and
                // differ only in which field-definition writer converts it for the register.
                case RegisterEncoding.timespanH:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            fielddef.WriteTimeSpanH( (ushort)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                case RegisterEncoding.timespanM:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            fielddef.WriteTimeSpanM( (ushort)p.GetValue( this ), datastore );
                            break;

                    }
                    break;

                case RegisterEncoding.timespanS:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_ushort:
                            fielddef.WriteTimeSpanS( (ushort)p.GetValue( this ), datastore );
                            break;
                    }
                    break;

                case RegisterEncoding.ipaddress1uid:
                    break;

                case RegisterEncoding.macaddress2uid:
                    break;

                // Special fields are handed to the overridable hook with the whole link, so a
                // subclass can write them any way it needs; the base hook does nothing.
                case RegisterEncoding.special:
                    PackToDeviceDataStore_Special( link, datastore );
                    break;

            }//end:switch-RegisterEncoding

        }// next link

        // ========= packing results log
        var querynewlist =
            from p in LocalPFLinks.Select( p => p.Value )
            orderby p.FieldDef.Name
            select p;

        // The results log is sorted by field definition name, unlike the packing pass, which
        // follows Guid order, so the log reads alphabetically and stays stable however the UIDs
        // sort.
        foreach (PFLink link in querynewlist)
        {
            PropertyInfo p = link.Propinfo;
            FieldDefinition fielddef = link.FieldDef;

            string itemtype = type.Name + "." + p.Name;
            string valstring = String.Format("[{0}]", p.GetValue(this));
            if (fielddef.RegEncoding.In( RegisterEncoding.unitsdataro, RegisterEncoding.unitsdata ))
            {
                // Units fields must be stored in a uint property, or this unboxing throws while
                // logging.
                uint testval = (uint)p.GetValue( this );
                // The bytes are reversed before printing so they read most significant first on a
                // little-endian machine: 0x12345678 shows as "12-34-56-78" after the decimal
                // value.
                valstring += " [" + BitConverter.ToString( BitConverter.GetBytes( testval ).Reverse().ToArray() ) + "]";
            }

            // Fixed column widths keep the rows aligned: type, owner-qualified property name,
            // value, data type name, field name, then register mnemonic, encoding and encoding
            // parameter separated by bars.
            string txtrow = String.Format( "{0,-23} {1,-60} {2,-28} {3,-11} {4,-40} {5} | {6} | {7}",
                    p.PropertyType, itemtype, valstring,
                    Enum.GetName( typeof( FieldDataType ), fielddef.DataType ),
                    fielddef.Name, fielddef.RegMnemonic, fielddef.RegEncoding, fielddef.RegEncodingParam );
            DebugLogsService.Default.Log_PackFieldsData( txtrow );

        }// next link

    }// End:PackToDeviceDataStore

    // raw dumper based on generic link list
    public void LogToDebugFile( string AFileName )
    {
      // get type and property limk list
      Type type = GetType();

      // ========= packing results log
      var querynewlist =
        from p in LocalPFLinks.Select( p => p.Value )
        orderby p.FieldDef.Name
        select p;
      foreach (PFLink link in querynewlist)
      {
          PropertyInfo p = link.Propinfo;
          FieldDefinition fielddef = link.FieldDef;

          // Same name-sorted walk as the pack log, but the row shows only type, class name,
          // property name and value, and goes to the caller-named file through Log_CustomData.
          string txtrow = String.Format( "{0,-25} {1,-30} {2,-50} [{3}]", p.PropertyType, type.Name, p.Name, p.GetValue(this) );
          if (fielddef.RegEncoding.In( RegisterEncoding.unitsdataro, RegisterEncoding.unitsdata ))
          {
              // As in the pack log, units fields get their uint value appended as hex bytes, most
              // significant first on little-endian hardware, and a non-uint property here throws.
              uint testval = (uint)p.GetValue( this );
              txtrow += " [" + BitConverter.ToString( BitConverter.GetBytes( testval ).Reverse().ToArray() ) + "]";
          }
          DebugLogsService.Default.Log_CustomData( AFileName, txtrow );

      }// next link

    }// End:LogToDebugFile


    /// =======================================================
    /// 
    /// Unpack From Device DataStore II
    /// 
    /// =======================================================
    public virtual void UnpackFromDeviceDataStore( DeviceDataStore ADeviceDataStore=null )
    {

      // get type and property limk list
      Type type = GetType();

      // iterate thru all the property links
      foreach (PFLink link in LocalPFLinks.Values)
      {
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // Traced for every link, including those skipped just below, so every link advances
        // ProcessCount in both directions.
        CodeSite.Write( "Unpack >", string.Format( "{0}, {1} [{2}]", fielddef.Name, Enum.GetName( typeof( FieldDataType ), fielddef.DataType ), ++ProcessCount ) );

        // skip the phase 2 resolve processing here here
        if (fielddef.RegEncoding == RegisterEncoding.resolveenum ||
              fielddef.RegEncoding == RegisterEncoding.resolveenumbits ||
              fielddef.RegEncoding == RegisterEncoding.resolveregname ||
              fielddef.RegEncoding == RegisterEncoding.resolveregnamearch ||
              fielddef.RegEncoding == RegisterEncoding.formattimeintvl ||
              fielddef.RegEncoding == RegisterEncoding.formattimeintvlmin ||
              fielddef.RegEncoding == RegisterEncoding.dateMM_YYYY ||
              fielddef.RegEncoding == RegisterEncoding.ipaddress4uid
            ) continue;

          // non constant fields need a register
          if (fielddef.RegEncoding != RegisterEncoding.constant && fielddef.RegMnemonic == RegisterIndex.NoneSpecified) continue;

          // Order of the checks above matters: the phase-two encodings are skipped first because
          // their values are built from other properties, which must all be read before
          // ProcessSecondaryReferenceFields runs; then constant fields are the only ones allowed
          // through without a register.
          switch (fielddef.RegEncoding)
          {
              case RegisterEncoding.constant:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort:
                          // A blank constant parameter is replaced with a zero text and written
                          // back into the shared FieldDefinition taken from the static dictionary,
                          // so later objects linked to the same field see the filled-in value.
                          // Non-blank text that does not parse throws.
                          if (fielddef.RegEncodingParam.Trim() == "") fielddef.RegEncodingParam = "0";
                          p.SetValue( this, ushort.Parse( fielddef.RegEncodingParam ) );
                          break;
                      case FieldDataType.dt_uint:
                          if (fielddef.RegEncodingParam.Trim() == "") fielddef.RegEncodingParam = "0";
                          p.SetValue( this, uint.Parse( fielddef.RegEncodingParam ) );
                          break;
                      case FieldDataType.dt_float:
                          if (fielddef.RegEncodingParam.Trim() == "") fielddef.RegEncodingParam = "0.0";
                          p.SetValue( this, float.Parse( fielddef.RegEncodingParam ) );
                          break;
                      case FieldDataType.dt_bool:
                          if (fielddef.RegEncodingParam.Trim() == "") fielddef.RegEncodingParam = "false";
                          p.SetValue( this, bool.Parse( fielddef.RegEncodingParam ) );
                          break;
                      case FieldDataType.dt_string:
                          // String constants are truncated to DataHigh characters rather than
                          // padded: a parameter of "ABCDEFGH" with DataHigh 5 sets "ABCDE", and a
                          // shorter parameter is used whole. Unlike the other constant types, a
                          // blank parameter is kept as is.
                          int slen = Math.Min( fielddef.RegEncodingParam.Length, Convert.ToInt32( fielddef.DataHigh ) );
                          p.SetValue( this, fielddef.RegEncodingParam.Substring( 0, slen ) );
                          break;
                      case FieldDataType.dt_regaddr:
                          if (fielddef.RegEncodingParam.Trim() == "") fielddef.RegEncodingParam = "0";
                          p.SetValue( this, (regaddr)ushort.Parse( fielddef.RegEncodingParam ) );
                          break;
                      case FieldDataType.dt_datetime:
                          if (fielddef.RegEncodingParam.Trim() == "") fielddef.RegEncodingParam = "1/1/2000 12:00:00 AM";
                          p.SetValue( this, DateTime.Parse( fielddef.RegEncodingParam ) );
                          break;
                  }
                  break;

              // directro shares the read path with direct; the two differ only in pack, which has
              // no case for directro.
              case RegisterEncoding.direct:
              case RegisterEncoding.directro:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadUInt16( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_uint: p.SetValue( this, fielddef.ReadUInt32( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_float: p.SetValue( this, fielddef.ReadFloat32( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_bool: p.SetValue( this, fielddef.ReadBoolean( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_string: p.SetValue( this, fielddef.ReadString( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_regaddr: p.SetValue( this, fielddef.ReadRegAddr( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.bitmapbit:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadRegBits( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_uint: p.SetValue( this, fielddef.ReadRegBits32( ADeviceDataStore ) ); break;
                      // A bool bit field is true only when the bit reads exactly 1; any other
                      // result, including 0, gives false.
                      case FieldDataType.dt_bool: bool bittestb = fielddef.ReadRegBits( ADeviceDataStore ) == 1; p.SetValue( this, bittestb); break;
                  }
                  break;

              case RegisterEncoding.bitmapbitinvert:
                  switch (fielddef.DataType)
                  {
                      // Inverted bits are flipped on read just as on write: a bit reading 0 gives
                      // 1 or true, and any other reading gives 0 or false.
                      case FieldDataType.dt_ushort: ushort bittest = fielddef.ReadRegBits( ADeviceDataStore ) == 0 ? (ushort)1 : (ushort)0; p.SetValue( this, bittest); break;
                      case FieldDataType.dt_uint: uint bittestL = fielddef.ReadRegBits32( ADeviceDataStore ) == 0 ? 1u : 0u; p.SetValue( this, bittestL); break;
                      case FieldDataType.dt_bool: bool bittestb = fielddef.ReadRegBits( ADeviceDataStore ) == 0; p.SetValue( this, bittestb); break;
                  }
                  break;

              case RegisterEncoding.bitmapreg:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadRegBits( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_uint: p.SetValue( this, fielddef.ReadRegBits32( ADeviceDataStore ) ); break;
                      case FieldDataType.dt_bool: bool bittestb = fielddef.ReadRegBits( ADeviceDataStore ) == 1; p.SetValue( this, bittestb ); break;
                  }
                  break;

              // Both units encodings read a raw uint; only unitsdata is written back during pack.
              case RegisterEncoding.unitsdataro:
              case RegisterEncoding.unitsdata:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_uint: p.SetValue( this, fielddef.ReadUInt32( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.unitsstring:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_string: p.SetValue( this, fielddef.ReadString( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.resolvehartunits:
                  break;

              // The date, time-span and conversion cases below mirror the pack side through
              // matching Read methods, except datetime2, which is read here as a string but has no
              // writer on pack.
              case RegisterEncoding.date1M:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadDateFormat1Month( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.date1Y:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadDateFormat1Year( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.datetime1:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_datetime: p.SetValue( this, fielddef.ReadDateTimeFormat1( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.datetime2:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_string: p.SetValue( this, fielddef.ReadDateTimeFormat2( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.rdate:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_string: p.SetValue( this, fielddef.ReadRDate( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.convert_us:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadConvertUShort( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.convert_f_us:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_float: p.SetValue( this, fielddef.ReadConvertFloatUShort( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.timespanH:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadTimeSpanH( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.timespanM:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadTimeSpanM( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.timespanS:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_ushort: p.SetValue( this, fielddef.ReadTimeSpanS( ADeviceDataStore ) ); break;
                  }
                  break;

              // The IP and MAC address encodings read a string straight from the registers here;
              // ipaddress4uid is instead built from four separate fields in phase two.
              case RegisterEncoding.ipaddress1uid:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_string: p.SetValue( this, fielddef.ReadIPAddress1UID( ADeviceDataStore ) ); break;
                  }
                  break;

              case RegisterEncoding.macaddress2uid:
                  switch (fielddef.DataType)
                  {
                      case FieldDataType.dt_string: p.SetValue( this, fielddef.ReadMACAddress2UID( ADeviceDataStore ) ); break;
                  }
                  break;

              // Special fields go to the overridable hook; the base implementation does nothing,
              // so such properties keep their prior value unless a subclass fills them.
              case RegisterEncoding.special:
                  UnpackFromDeviceDataStore_Special( link, ADeviceDataStore );
                  break;
          }//end:switch - fielddef.RegEncoding

      }// next link


      // phase 2 processing after this is done

      ProcessSecondaryReferenceFields();

      // ========= unpacking results log
      var querynewlist =
        from p in LocalPFLinks.Select( p => p.Value )
        orderby p.FieldDef.Name
        select p;
      // Logged after phase two, so the derived string fields show their resolved values; the order
      // is by field name as in the pack log.
      foreach (PFLink link in querynewlist)
      {
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        string itemtype = type.Name + "." + p.Name;
        string valstring = String.Format("[{0}]", p.GetValue(this));
        if (fielddef.RegEncoding.In( RegisterEncoding.unitsdataro, RegisterEncoding.unitsdata ))
        {
            uint testval = (uint)p.GetValue( this );
            valstring += " [" + BitConverter.ToString( BitConverter.GetBytes( testval ).Reverse().ToArray() ) + "]";
        }

        string txtrow = String.Format( "{0,-23} {1,-60} {2,-28} {3,-11} {4,-40} {5} | {6} | {7}",
                p.PropertyType, itemtype, valstring,
                Enum.GetName( typeof( FieldDataType ), fielddef.DataType ),
                fielddef.Name, fielddef.RegMnemonic, fielddef.RegEncoding, fielddef.RegEncodingParam );
        DebugLogsService.Default.Log_UnpackFieldsData( txtrow );

      }// next link

    }//endmethod:UnpackFromDeviceDataStore


    /// =======================================================
    /// 
    /// Process Secondary Reference Fields
    /// 
    /// =======================================================
    public void ProcessSecondaryReferenceFields()
    {

      // get type and property limk list
      Type type = GetType();

      // iterate thru all the property links
      var linklist = LocalPFLinks.Select(p => p.Value);
      // Walks all links in Guid order but acts only on string-typed fields whose encoding derives
      // a value from other properties. Each resolver reads the numeric or register-address
      // properties filled by the first unpack pass, so calling this before unpack resolves
      // whatever values the object already holds.
      foreach (PFLink link in linklist)
      {

        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        CodeSite.Write( "Phase2 >", string.Format( "{0} {1}, {2}", fielddef.RegEncoding, fielddef.Name, Enum.GetName( typeof( FieldDataType ), fielddef.DataType ) ) );

        // Every case requires dt_string; a derived encoding paired with any other data type is
        // left untouched.
        switch (fielddef.RegEncoding)
        {
          case RegisterEncoding.resolveenum:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_ResolveEnum       (link); break;
            }
            break;
          case RegisterEncoding.resolveenumbits:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_ResolveEnumBits(link); break;
            }
            break;
          case RegisterEncoding.resolveregname:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_ResolveRegName(link); break;
            }
            break;
          case RegisterEncoding.resolveregnamearch:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_ResolveRegNameArch(link); break;
            }
            break;
          case RegisterEncoding.formattimeintvl:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_FormatTimeIntvl(link); break;
            }
            break;
          case RegisterEncoding.formattimeintvlmin:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_FormatTimeIntvlMin(link); break;
            }
            break;
          case RegisterEncoding.dateMM_YYYY:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_DateMMYYYY(link); break;
            }
            break;
          case RegisterEncoding.ipaddress4uid:
            switch (fielddef.DataType)
            {
              case FieldDataType.dt_string: ProcessSecondary_IPAddress4UID(link); break;
            }
            break;
        }//end:switch - fielddef.RegEncoding

      }// next link


    }// ProcessSecondaryReferenceFields


    /// =======================================================
    /// 
    /// Process Secondary Reference Fields For Defaults
    /// 
    /// =======================================================
    public void ProcessSecondaryReferenceFieldsForDefaults()
    {

        // get type and property limk list
        Type type = GetType();

        // iterate thru all the property links
        var linklist = LocalPFLinks.Select(p => p.Value);
        // Same walk and dispatch as ProcessSecondaryReferenceFields, differing only in the two
        // register-name encodings, so default objects get enum text, formatted intervals, dates
        // and IP strings without a device register lookup.
        foreach (PFLink link in linklist)
        {

            PropertyInfo p = link.Propinfo;
            FieldDefinition fielddef = link.FieldDef;

            CodeSite.Write( "Phase2 >", string.Format( "{0} {1}, {2}", fielddef.RegEncoding, fielddef.Name, Enum.GetName( typeof( FieldDataType ), fielddef.DataType ) ) );

            switch (fielddef.RegEncoding)
            {
                case RegisterEncoding.resolveenum:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: ProcessSecondary_ResolveEnum( link ); break;
                    }
                    break;
                case RegisterEncoding.resolveenumbits:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: ProcessSecondary_ResolveEnumBits( link ); break;
                    }
                    break;
                case RegisterEncoding.resolveregname:
                    switch (fielddef.DataType)
                    {
                        // Register-name fields are cleared to empty text here instead of being
                        // looked up in the device register selections.
                        case FieldDataType.dt_string: p.SetValue( this, "" ); break;
                    }
                    break;
                case RegisterEncoding.resolveregnamearch:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: p.SetValue( this, "" ); break;
                    }
                    break;
                case RegisterEncoding.formattimeintvl:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: ProcessSecondary_FormatTimeIntvl( link ); break;
                    }
                    break;
                case RegisterEncoding.formattimeintvlmin:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: ProcessSecondary_FormatTimeIntvlMin( link ); break;
                    }
                    break;
                case RegisterEncoding.dateMM_YYYY:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: ProcessSecondary_DateMMYYYY( link ); break;
                    }
                    break;
                case RegisterEncoding.ipaddress4uid:
                    switch (fielddef.DataType)
                    {
                        case FieldDataType.dt_string: ProcessSecondary_IPAddress4UID( link ); break;
                    }
                    break;
            }//end:switch - fielddef.RegEncoding

        }// next link


    }//endmethod:ProcessSecondaryReferenceFieldsForDefaults


    //==========================================================
    //
    // Pack - special cases
    //
    //==========================================================
    protected virtual void PackToDeviceDataStore_Special( PFLink link, DeviceDataStore ADevDataStore = null )
    {

    }// End:PackToDataObject_Special

    //==========================================================
    //
    // UnPack - special cases
    //
    //==========================================================

    protected virtual void UnpackFromDeviceDataStore_Special( PFLink link, DeviceDataStore ADevDataStore = null )
    {

    }// End:UnPackFromDataObject_Special


    //==========================================================
    //
    // Process Secondary Reference Fields - specials
    //
    //==========================================================

    //==========================================================
    //
    // Process Secondary - Resolve ENUM type lookup
    //
    //    - needs a "direct" based field matching one of the
    //       EnumVariable types
    // 
    //==========================================================
    protected virtual void ProcessSecondary_ResolveEnum( PFLink link )
    {
        // Resolves an enum's description from the numeric property that shares this field's
        // register, and writes it into this string property.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // The source is the first direct-encoded link with the same register mnemonic, picked in
        // Guid order, so if several direct fields share a register the lowest UID wins.
        PFLink fielddeflink = LocalPFLinks.Values.Where( x => x.FieldDef.RegEncoding == RegisterEncoding.direct && x.FieldDef.RegMnemonic == fielddef.RegMnemonic ).FirstOrDefault();
        if (fielddeflink == null)
        {
            CodeSite.SendError( "ProcessSecondary_ResolveEnum - no matching direct encoded property for " + p.Name + " found in data object" );
            return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddeflink.UID ))
        {
          CodeSite.SendError( $"ProcessSecondary_ResolveEnum - RegEncodingParam [{fielddeflink.UID}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition originalfielddef = fielddeflink.FieldDef;

        // A field without a usable enum type gets the visible marker text instead of a
        // description, so the gap shows in the data rather than throwing.
        if (!fielddef.HasValidEnumType)
        {
            p.SetValue( this, "<null enum type>" );
            return;
        }

        Type enumtype = fielddef.GetEnumType();
        string enumtypestring = "";
        // Only ushort and float sources are read. A float is truncated toward zero by the ushort
        // cast, so 3.7 becomes "3"; any other property type leaves the text empty.
        if (fielddeflink.Propinfo.PropertyType == typeof( ushort )) enumtypestring = ((ushort)fielddeflink.Propinfo.GetValue( this )).ToString();
        else if (fielddeflink.Propinfo.PropertyType == typeof( float )) enumtypestring = ((ushort)(float)fielddeflink.Propinfo.GetValue( this )).ToString();

        // Enum.Parse accepts the numeric text even when no named member has that value, so a
        // number outside the enum still parses and the description helper decides what text to
        // return.
        object enumvalue = Enum.Parse( enumtype, enumtypestring );
        string enumdesc = ((Enum)enumvalue).GetEnumDescription( "ProcessSecondary_ResolveEnum" );

        // When the helper returns its out-of-range marker, the source field's name is logged as
        // well, so the bad register can be traced.
        if (enumdesc == "enum out of range!") CodeSite.Send( "-- field: " + originalfielddef.Name );

        // this dependent property will have already it's content set and may have additional limits on string length than the resolve string may have
        int itemlen = Math.Min( enumdesc.Length, Convert.ToInt32( fielddef.DataHigh ) );
        // The description is cut to DataHigh characters: a 30-character description with DataHigh
        // 20 keeps its first 20.
        p.SetValue( this, enumdesc.Substring( 0, itemlen ) );

    }// ProcessSecondary_ResolveEnum


    //==========================================================
    //
    // Process Secondary - Resolve ENUM Bits type lookup
    //
    //    - needs a "directbits" based field matching one of the
    //       EnumVariable types
    // 
    //==========================================================
    protected virtual void ProcessSecondary_ResolveEnumBits( PFLink link )
    {
        // Like ProcessSecondary_ResolveEnum, but the number comes from a bitmap field on the same
        // register, found by matching encoding parameters as the three searches below show.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;


        // maybe a Register Encoded is referenced
        PFLink regaddrlink = LocalPFLinks.Values.Where( x => x.FieldDef.RegEncoding == RegisterEncoding.bitmapreg && x.FieldDef.RegMnemonic == fielddef.RegMnemonic && x.FieldDef.RegEncodingParam == fielddef.RegEncodingParam ).FirstOrDefault();

        // maybe a bitmapbit is referenced
        // in this case the bit length has to be built from the original field defintion as only the first bit is referenced
        PFLink bitmapbitlink = LocalPFLinks.Values.Where(x => x.FieldDef.RegEncoding == RegisterEncoding.bitmapbit && 
                                                              x.FieldDef.RegMnemonic == fielddef.RegMnemonic && 
                                                              x.FieldDef.RegEncodingParam + ",1" == fielddef.RegEncodingParam).FirstOrDefault();

        // maybe a bitmapbitinvert is referenced
        PFLink bitmapbitinvertlink = LocalPFLinks.Values.Where(x => x.FieldDef.RegEncoding == RegisterEncoding.bitmapbitinvert && 
                                                                    x.FieldDef.RegMnemonic == fielddef.RegMnemonic && 
                                                                    x.FieldDef.RegEncodingParam + ",1" == fielddef.RegEncodingParam).FirstOrDefault();

        // A bitmapreg source must have the identical encoding parameter. A bitmapbit or
        // bitmapbitinvert source matches when its parameter plus ",1" equals this field's, so a
        // bit field with parameter "4" serves a resolve field with "4,1".
        if (regaddrlink == null && bitmapbitlink == null && bitmapbitinvertlink == null)
        {
          CodeSite.SendError( "ProcessSecondary_ResolveEnumBits - no matching bitmap encoded property for " + p.Name + " found in data object" );
          return;
        }

        // When more than one kind matches, bitmapreg is preferred, then bitmapbit, then
        // bitmapbitinvert.
        PFLink regaddrorbitmapbitlink = regaddrlink!=null ? regaddrlink : bitmapbitlink != null ? bitmapbitlink : bitmapbitinvertlink;

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( regaddrorbitmapbitlink.UID ))
        {
          CodeSite.SendError( $"ProcessSecondary_ResolveEnumBits - RegEncodingParam [{regaddrorbitmapbitlink.UID}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition originalfielddef = regaddrorbitmapbitlink.FieldDef;

        if (!fielddef.HasValidEnumType)
        {
            p.SetValue(this, "<null enum type>");
            return;
        }

        Type enumtype = fielddef.GetEnumType();
        string enumtypestring = "";
        // A UInt32 source is narrowed to ushort, which in the default unchecked context keeps the
        // low 16 bits, so 0x00010005 gives "5"; other source types leave the text empty.
        if (regaddrorbitmapbitlink.Propinfo.PropertyType == typeof( UInt32 )) enumtypestring = ((ushort)(UInt32)regaddrorbitmapbitlink.Propinfo.GetValue( this )).ToString();
        else if (regaddrorbitmapbitlink.Propinfo.PropertyType == typeof( UInt16 )) enumtypestring = ((ushort)regaddrorbitmapbitlink.Propinfo.GetValue( this )).ToString();

        object enumvalue = Enum.Parse( enumtype, enumtypestring );
        string enumdesc = ((Enum)enumvalue).GetEnumDescription("ProcessSecondary_ResolveEnumBits");

        if (enumdesc == "enum out of range!") CodeSite.Send( "-- field: " + originalfielddef.Name );

        // this dependent property will have already it's content set and may have additional limits on string length than the resolve string may have
        int itemlen = Math.Min( enumdesc.Length, Convert.ToInt32( fielddef.DataHigh ) );
        // As in the plain enum resolver, the description is truncated to DataHigh characters
        // before it is stored.
        p.SetValue( this, enumdesc.Substring( 0, itemlen ) );

    }// ProcessSecondary_ResolveEnumBits


    //==========================================================
    //
    // Process Secondary - FormatTimeIntvl
    //
    //==========================================================
    protected virtual void ProcessSecondary_FormatTimeIntvl( PFLink link )
    {
        // Formats a seconds count taken from another field in this object as an interval string.
        // Each guard below logs and returns, leaving the property unchanged, when the parameter is
        // blank, no field reference exists, or the referenced field is missing from this object,
        // missing from the dictionary, or has no register.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // check the params
        if (string.IsNullOrEmpty( fielddef.RegEncodingParam ))
        {
          CodeSite.SendError( "ProcessSecondary_FormatTimeIntvl - RegEncodingParam blank for property " + p.Name );
          return;
        }

        // must have at least one UID ref
        if (fielddef.FieldRefs.Count < 1)
        {
          CodeSite.SendError( "ProcessSecondary_FormatTimeIntvl - Not enough FieldRefs for " + p.Name );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_FormatTimeIntvl - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_FormatTimeIntvl - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition fielddefref = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[0]];

        if (fielddefref.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_FormatTimeIntvl - originalfielddef [" + fielddefref.Name + "] has no RegMnemonic" );
          return;
        }

        // The referenced property must be a ushort, since the generic getter unboxes to exactly
        // that type; its value is treated as seconds.
        int secs = GetPropInfoValue<ushort>( fielddef.FieldRefs[0] );

        string fmtstr = secs.SecondsToTimeIntervalString();

        // The formatted text is truncated to DataHigh characters like the other resolved strings.
        int itemlen = Math.Min( fmtstr.Length, Convert.ToInt32( fielddef.DataHigh ) );
        p.SetValue( this, fmtstr.Substring( 0, itemlen ) );

      return;

    }// End:ProcessSecondary_FormatTimeIntvl


    //==========================================================
    //
    // Process Secondary - FormatTimeIntvlMin
    //
    //==========================================================
    protected virtual void ProcessSecondary_FormatTimeIntvlMin( PFLink link )
    {
        // Same guards and output as ProcessSecondary_FormatTimeIntvl, but the referenced value is
        // in minutes; the log messages reuse that method's name.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // check the params
        if (string.IsNullOrEmpty( fielddef.RegEncodingParam ))
        {
          CodeSite.SendError( "ProcessSecondary_FormatTimeIntvl - RegEncodingParam blank for property " + p.Name );
          return;
        }

        // must have at least one UID ref
        if (fielddef.FieldRefs.Count < 1)
        {
          CodeSite.SendError( "ProcessSecondary_FormatTimeIntvl - Not enough FieldRefs for " + p.Name );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_FormatTimeIntvl - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_FormatTimeIntvl - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition fielddefref = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[0]];

        if (fielddefref.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_FormatTimeIntvl - originalfielddef [" + fielddefref.Name + "] has no RegMnemonic" );
          return;
        }

        // Minutes are scaled to seconds before formatting: 90 becomes 5400. The largest ushort,
        // 65535, gives 3932100, which still fits in an int.
        int secs = GetPropInfoValue<ushort>( fielddef.FieldRefs[0] )*60;

        string fmtstr = secs.SecondsToTimeIntervalString();

        int itemlen = Math.Min( fmtstr.Length, Convert.ToInt32( fielddef.DataHigh ) );
        p.SetValue( this, fmtstr.Substring( 0, itemlen ) );

      return;

    }// End:ProcessSecondary_FormatTimeIntvlMin


    //==========================================================
    //
    // Process Secondary - DateMMYYYY
    //
    //==========================================================
    protected virtual void ProcessSecondary_DateMMYYYY( PFLink link )
    {
        // Builds a month-year string from two referenced ushort fields, month first and year
        // second; both references are checked for presence in the object, the dictionary and a
        // register before either value is read.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // check the params
        if (string.IsNullOrEmpty( fielddef.RegEncodingParam ))
        {
          CodeSite.SendError( "ProcessSecondary_DateMMYYYY - RegEncodingParam blank for property " + p.Name );
          return;
        }

        // must have at least two UID refs
        if (fielddef.FieldRefs.Count < 2)
        {
          CodeSite.SendError( "ProcessSecondary_DateMMYYYY - Not enough FieldRefs for " + p.Name );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_DateMMYYYY - RegEncodingParam:1 [{fielddef.FieldRefs[0]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_DateMMYYYY - RegEncodingParam:1 [{fielddef.FieldRefs[0]}] not found in FieldsDictionary" );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[1] ))
        {
          CodeSite.SendError( $"ProcessSecondary_DateMMYYYY - RegEncodingParam:2 [{fielddef.FieldRefs[1]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[1] ))
        {
          CodeSite.SendError( $"ProcessSecondary_DateMMYYYY - RegEncodingParam:2 [{fielddef.FieldRefs[1]}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition fielddefMonth = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[0]];
        FieldDefinition fielddefYear = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[1]];

        if (fielddefMonth.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_DateMMYYYY - originalfielddef [" + fielddefMonth.Name + "] has no RegMnemonic" );
          return;
        }

        if (fielddefYear.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_DateMMYYYY - originalfielddef2 [" + fielddefYear.Name + "] has no RegMnemonic" );
          return;
        }

        // The values are read raw and not range-checked, so whatever the registers hold is
        // printed.
        int month = GetPropInfoValue<ushort>( fielddef.FieldRefs[0] );
        int year = GetPropInfoValue<ushort>( fielddef.FieldRefs[1] );


        // Month is zero-padded to two digits and year to four: month 7 with year 123 gives
        // "07-0123". Unlike the other resolvers, the result is not truncated to DataHigh.
        string fmtstr = $"{month:D2}-{year:D4}";
        p.SetValue( this, fmtstr );

      return;

    }// End:ProcessSecondary_DateMMYYYY


    //==========================================================
    //
    // Process Secondary - ResolveRegName
    //
    //==========================================================
    protected virtual void ProcessSecondary_ResolveRegName( PFLink link )
    {
        // Turns a register address held in another field into that register's alternate display
        // name, using the shared device register selections.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // check the params
        if (string.IsNullOrEmpty( fielddef.RegEncodingParam ))
        {
          CodeSite.SendError( "ProcessSecondary_ResolveRegName - RegEncodingParam blank for property " + p.Name );
          return;
        }

        // must have at least one UID ref
        if (fielddef.FieldRefs.Count < 1)
        {
          CodeSite.SendError( "ProcessSecondary_ResolveRegName - Not enough FieldRefs for " + p.Name );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_ResolveRegName - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_ResolveRegName - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition fielddefref = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[0]];

        if (fielddefref.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_ResolveRegName - originalfielddef [" + fielddefref.Name + "] has no RegMnemonic" );
          return;
        }

        // The referenced property must hold a regaddr, which is converted to a uint key for the
        // selection lookup.
        regaddr rega = GetPropInfoValue<regaddr>( fielddef.FieldRefs[0] );
        uint address = (uint)rega;

        // Address 0 stands for no register and yields empty text rather than an error.
        if (address == 0)
        {
            p.SetValue( this, "" );
            return;
        }

        // An address missing from the selections is still written, as readable text carrying the
        // number, so the field never keeps a stale name.
        if (!DeviceRegisterSelections.Default.RegisterSelectionItems.Keys.Contains( address ))
        {
            p.SetValue( this, $"unknown register address: {address}" );
            return;
        }

        // The found name is truncated to DataHigh characters before storing.
        string tempname = DeviceRegisterSelections.Default.RegisterSelectionItems[address].ResolvedAltDisplayName;

        // this dependent property will have already it's content set and may have additional limits on string length than the resolve string may have
        int itemlen = Math.Min( tempname.Length, Convert.ToInt32( fielddef.DataHigh ) );
        p.SetValue( this, tempname.Substring( 0, itemlen ) );

      return;

    }// End:ProcessSecondary_ResolveRegName


    //==========================================================
    //
    // Process Secondary - ResolveRegNameArch
    //
    //==========================================================
    protected virtual void ProcessSecondary_ResolveRegNameArch( PFLink link )
    {
        // Same flow as ProcessSecondary_ResolveRegName, including the empty text for address 0 and
        // the unknown-address text, but it stores the archive display name instead of the
        // alternate one.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // check the params
        if (string.IsNullOrEmpty( fielddef.RegEncodingParam ))
        {
          CodeSite.SendError( "ProcessSecondary_ResolveRegNameArch - RegEncodingParam blank for property " + p.Name );
          return;
        }

        // must have at least one UID ref
        if (fielddef.FieldRefs.Count < 1)
        {
          CodeSite.SendError( "ProcessSecondary_ResolveRegNameArch - Not enough FieldRefs for " + p.Name );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_ResolveRegNameArch - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_ResolveRegNameArch - RegEncodingParam [{fielddef.FieldRefs[0]}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition fielddefref = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[0]];

        if (fielddefref.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_ResolveRegNameArch - originalfielddef [" + fielddefref.Name + "] has no RegMnemonic" );
          return;
        }

        regaddr rega = GetPropInfoValue<regaddr>( fielddef.FieldRefs[0] );
        uint address = (uint)rega;

        if (address == 0)
        {
            p.SetValue( this, "" );
            return;
        }

        if (!DeviceRegisterSelections.Default.RegisterSelectionItems.Keys.Contains( address ))
        {
            p.SetValue( this, $"unknown register address: {address}" );
            return;
        }

        // Archive display name of the selected register, truncated to DataHigh characters below.
        string tempnamearch = DeviceRegisterSelections.Default.RegisterSelectionItems[address].ResolvedArchDisplayName;

        int itemlen = Math.Min( tempnamearch.Length, Convert.ToInt32( fielddef.DataHigh ) );
        p.SetValue( this, tempnamearch.Substring( 0, itemlen ) );

      return;

    }// End:ProcessSecondary_ResolveRegNameArch


    //==========================================================
    //
    // Process Secondary - ProcessSecondary_IPAddress
    //
    //==========================================================
    protected virtual void ProcessSecondary_IPAddress4UID( PFLink link )
    {
        // Assembles a dotted address string from four referenced fields, in FieldRefs order. Each
        // of the four is checked against this object, the dictionary and its register before any
        // value is read, and the first failure logs and returns.
        PropertyInfo p = link.Propinfo;
        FieldDefinition fielddef = link.FieldDef;

        // check the params
        if (string.IsNullOrEmpty( fielddef.RegEncodingParam ))
        {
          CodeSite.SendError( "ProcessSecondary_IPAddress - RegEncodingParam blank for property " + p.Name );
          return;
        }

        // must have at least four UID refs
        if (fielddef.FieldRefs.Count < 4)
        {
          CodeSite.SendError( "ProcessSecondary_IPAddress - Not enough FieldRefs for " + p.Name );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:1 [{fielddef.FieldRefs[0]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[0] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:1 [{fielddef.FieldRefs[0]}] not found in FieldsDictionary" );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[1] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:2 [{fielddef.FieldRefs[1]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[1] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:2 [{fielddef.FieldRefs[1]}] not found in FieldsDictionary" );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[2] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:2 [{fielddef.FieldRefs[2]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[2] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:2 [{fielddef.FieldRefs[2]}] not found in FieldsDictionary" );
          return;
        }

        // try param parameter as a uid - will search property links list in this data object
        if (!ContainsUID( fielddef.FieldRefs[3] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:3 [{fielddef.FieldRefs[3]}] not found in data object" );
          return;
        }

        // check if the UID actually exists in the FieldsDictionary
        if (!MC4DataStore.FieldsDictionary.Keys.Contains( fielddef.FieldRefs[3] ))
        {
          CodeSite.SendError( $"ProcessSecondary_IPAddress - RegEncodingParam:3 [{fielddef.FieldRefs[3]}] not found in FieldsDictionary" );
          return;
        }

        FieldDefinition fielddefb0 = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[0]];
        FieldDefinition fielddefb1 = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[1]];
        FieldDefinition fielddefb2 = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[2]];
        FieldDefinition fielddefb3 = MC4DataStore.FieldsDictionary[fielddef.FieldRefs[3]];

        if (fielddefb0.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_IPAddress - originalfielddef [" + fielddefb0.Name + "] has no RegMnemonic" );
          return;
        }

        if (fielddefb1.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_IPAddress - originalfielddef2 [" + fielddefb1.Name + "] has no RegMnemonic" );
          return;
        }

        if (fielddefb2.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_IPAddress - originalfielddef3 [" + fielddefb2.Name + "] has no RegMnemonic" );
          return;
        }

        if (fielddefb3.RegMnemonic == RegisterIndex.NoneSpecified)
        {
          CodeSite.SendError( "ProcessSecondary_IPAddress - originalfielddef4 [" + fielddefb3.Name + "] has no RegMnemonic" );
          return;
        }


        // Each part must be stored in a uint property. The values are printed as they are, with no
        // check against a 0 to 255 range.
        int b0 = (int)GetPropInfoValue<uint>( fielddef.FieldRefs[0] );
        int b1 = (int)GetPropInfoValue<uint>( fielddef.FieldRefs[1] );
        int b2 = (int)GetPropInfoValue<uint>( fielddef.FieldRefs[2] );
        int b3 = (int)GetPropInfoValue<uint>( fielddef.FieldRefs[3] );

      // Parts are joined with dots in reference order, index 0 first, and the result is not
      // truncated to DataHigh.
      string ipaddressstring = $"{b0}.{b1}.{b2}.{b3}";

      p.SetValue( this, ipaddressstring );

      return;

    }// End:ProcessSecondary_IPAddress4UID

    #endregion


    //==========================================================
    //
    // Populate Zero Values
    // 
    // Description: for iterating thru all fields in a data to object set to zero (for default purposes)
    //==========================================================
    public virtual void PopulateZeroValues()
    {
        // iterate thru all the property links
        var linklist = LocalPFLinks.Select(p => p.Value);
        Type type = GetType();
        // Resets every linked property to its type's empty value: 0, false, "" or a zero register
        // address, and a fixed base date for date-times. The constant set must match the
        // property's CLR type, or SetValue throws.
        foreach (PFLink link in linklist)
        {
            PropertyInfo p = link.Propinfo;
            FieldDefinition fielddef = link.FieldDef;

            // set to zero or default as appopriate
            switch (fielddef.DataType)
            {
                case FieldDataType.dt_ushort: p.SetValue( this, (ushort)0 ); break;
                case FieldDataType.dt_uint: p.SetValue( this, 0u ); break;
                case FieldDataType.dt_float: p.SetValue( this, 0f ); break;
                case FieldDataType.dt_bool: p.SetValue( this, false ); break;
                case FieldDataType.dt_string: p.SetValue( this, "" ); break;
                case FieldDataType.dt_regaddr: p.SetValue( this, (regaddr)(ushort)0 ); break;
                // Date-time fields get this fixed base date rather than DateTime.MinValue.
                case FieldDataType.dt_datetime: p.SetValue( this, new DateTime(2000, 1, 1, 0, 0, 0) ); break;
            }

        }// next link

    }// end:PopulateZeroValues



    #region New Utils

    /// <summary>
    /// Linear scan by property name; returns Guid.Empty when no linked property has that name.
    /// </summary>
    public Guid GetGuidForPropertyName( string APropertyName )
    {
        // ToArray-free LINQ over the live dictionary, so the dictionary must not change while this
        // runs.
        Guid guid = LocalPFLinks.Where(p => p.Value.Propinfo.Name == APropertyName).Select(x=> x.Key).FirstOrDefault();  // must match; Entries enumeration was modified during enumeration
        return guid;
    }

    public FieldDefinition GetFieldDefByName( string AFieldName )
    {
        // Matches the field definition's Name, not the property name, and returns null when
        // nothing matches.
        FieldDefinition fielddef = LocalPFLinks.Where(p => p.Value.FieldDef.Name == AFieldName).Select(x => x.Value.FieldDef).FirstOrDefault();  // must match; Entries enumeration was modified during enumeration

        return fielddef;
    }

    public PropertyInfo GetPropInfoByName(string APropertyName)
    {
        // Returns null for a property that exists on the class but carries no linked UID, since
        // only LocalPFLinks is searched.
        PropertyInfo propinfo = LocalPFLinks.Where(p => p.Value.Propinfo.Name == APropertyName).Select(x => x.Value.Propinfo).FirstOrDefault();  // must match; Entries enumeration was modified during enumeration

        return propinfo;
    }

    /// <summary>
    /// Keyed lookup, unlike the name searches above; returns null for a UID this object does not
    /// link.
    /// </summary>
    public Type GetPropInfoType(Guid AGuid)
    {
        if (LocalPFLinks.ContainsKey( AGuid ))
        {
            PropertyInfo pi = LocalPFLinks[AGuid].Propinfo;
            return pi.PropertyType;
        }//end.if
        else
            return null;
    }

    /// <summary>
    /// Name-based getter. T must be exactly the property's CLR type, or the unboxing cast throws;
    /// an unknown name returns default(T), such as 0 or null.
    /// </summary>
    public T GetPropInfoValue<T>(string APropertyName)
    {
      PropertyInfo propinfo = LocalPFLinks.Where(p => p.Value.Propinfo.Name == APropertyName).Select(x => x.Value.Propinfo).FirstOrDefault();  // must match; Entries enumeration was modified during enumeration

      if (propinfo != null)
        return (T)propinfo.GetValue( this );
      else
        return default;
    }

    /// <summary>
    /// Returns the boxed value, or null for an unknown UID, which a caller cannot tell apart from a
    /// linked property whose value is null.
    /// </summary>
    public object GetPropInfoValue( Guid AGuid )
    {
      if (LocalPFLinks.ContainsKey( AGuid ))
      {
          PropertyInfo pi = LocalPFLinks[AGuid].Propinfo;
          return pi.GetValue( this );
      }//end.if
      else
        return null;
    }

    /// <summary>
    /// UID-keyed getter used by the phase-two resolvers. The same exact-type rule applies, and an
    /// unknown UID yields default(T).
    /// </summary>
    public T GetPropInfoValue<T>( Guid AGuid )
    {
      if (LocalPFLinks.ContainsKey( AGuid ))
      {
        PropertyInfo pi = LocalPFLinks[AGuid].Propinfo;
        return (T)pi.GetValue( this );
      }//end.if
      else
        return default;
    }

    /// <summary>
    /// Does nothing for a UID this object does not link; for a known UID, the value must fit the
    /// property's type or SetValue throws.
    /// </summary>
    public void SetPropInfoValue( Guid AGuid, object AValue )
    {
      if (LocalPFLinks.ContainsKey( AGuid ))
      {
        PropertyInfo pi = LocalPFLinks[AGuid].Propinfo;
        pi.SetValue( this, AValue );
      }//end.if
    }

    #endregion


    #region Excel Workbook related  (FIELDSLIST)
    /// <summary>
    /// Upserts one row per linked field into a table keyed by UID and refreshes its Value column.
    /// Rows.Add fills columns by position, so the argument order below must match the table's
    /// column order exactly.
    /// </summary>
    public void CopyFieldsToFIELDSLISTTable(DataTable AFieldsTable)
    {
        foreach (PFLink link in LocalPFLinks.Values)
        {
            PropertyInfo p = link.Propinfo;
            FieldDefinition fielddef = link.FieldDef;

            // set record if UID not found
            DataRow dr = AFieldsTable.Select($"UID = '{link.UID}'").FirstOrDefault();
            // Only a missing UID gets a new descriptive row; an existing row keeps its descriptive
            // columns and only its Value is overwritten below.
            if (dr == null)
            {
              // The field's map name comes from FieldMapNames by MapIndex, so an index past the
              // end of that list throws here.
              dr = AFieldsTable.Rows.Add(link.UID, Enum.GetName(typeof(GroupRecordCategory), fielddef.Category), GetType().Name, 
                                         FieldMapNames[fielddef.MapIndex],
                                         fielddef.Name,
                                         Enum.GetName(typeof(FieldDataType), fielddef.DataType), 
                                         "",
                                         fielddef.DataLow, fielddef.DataHigh, fielddef.DataDefault,
                                         Enum.GetName(typeof(RegisterIndex), fielddef.RegMnemonic),
                                         Enum.GetName(typeof(RegisterEncoding), fielddef.RegEncoding),
                                         0,
                                         fielddef.RegBitStart, fielddef.RegBitLength, fielddef.RegScale, fielddef.RegOffset, DBNull.Value
                                        );
            }

            // model value
            switch (fielddef.DataType)
            {
                // Each branch unboxes to the type named by DataType, so, as in pack, the
                // property's CLR type must match it exactly.
                case FieldDataType.dt_ushort: dr["Value"] = (ushort)p.GetValue(this); break;
                case FieldDataType.dt_uint: dr["Value"] = (uint)p.GetValue(this); break;
                case FieldDataType.dt_float: dr["Value"] = (float)p.GetValue(this); break;
                case FieldDataType.dt_bool: dr["Value"] = (bool)p.GetValue(this); break;
                case FieldDataType.dt_string: dr["Value"] = (string)p.GetValue(this); break;
                // A register address is stored only when the value really is a regaddr; a null
                // leaves the row's Value unchanged.
                case FieldDataType.dt_regaddr:
                    { 
                        object regvalue = p.GetValue(this);
                        if (regvalue is regaddr)
                            dr.SetField("Value", (regaddr)regvalue);
                    }
                    break;
                case FieldDataType.dt_datetime: dr["Value"] = (DateTime)p.GetValue(this); break;

            }//end.switch                              

        }// next link

    }// End:CopyFieldsToFIELDSLISTTable


    #endregion


    #region Interpret Methods

    /// =======================================================
    /// 
    /// Copy objects
    /// 
    /// =======================================================

    // central copy-to with UID key arg
    public void CopyTo(DataObject destobj)
    {
      // Runtime types must match, since this object's PropertyInfo entries are used on the
      // destination too; a mismatch returns silently.
      if (GetType() != destobj.GetType()) return;

      foreach (PFLink link in LocalPFLinks.Values)
      {
        PropertyInfo p = link.Propinfo;

        // Each linked value is assigned directly with no unit conversion. Properties without a UID
        // link are not touched.
        object value = p.GetValue(this);
        p.SetValue( destobj, value );

      }//end:foreach

    }// End:CopyTo


    /// <summary>
    /// Mirror of CopyTo: reads each linked property from the source and assigns it here, doing
    /// nothing when the runtime types differ.
    /// </summary>
    public void CopyFrom(DataObject srcobj)
    {
      if (GetType() != srcobj.GetType()) return;

      foreach (PFLink link in LocalPFLinks.Values)
      {
        PropertyInfo p = link.Propinfo;

        object value = p.GetValue(srcobj);
        p.SetValue( this, value );

      }//end:foreach

    }// End:CopyFrom


    /// =======================================================
    /// 
    /// ContainsUID
    /// 
    /// =======================================================
    public bool ContainsUID(Guid AUID)
    {
      // True only for UIDs linked on this object, which the constructor limits to those in
      // FieldsDictionary.
      return LocalPFLinks.ContainsKey( AUID );

    }// End:ContainsUID


    // ConvertOutboundFromDevice
    // Description: Use for all fields in a DevObject to GrpRecordObject.GroupPropertyFields style copy
    //              Each property of the same type (see targetType variable match to dropdown types for Units sets
    //              shall be moved to the GroupPropertyFields style data object, with potential conversion from primary
    //              units working set for the target group record category

    public void ConvertOutboundFromDevice(DataObject srcobj)
    {
      // Copies from srcobj into this object, converting direct numeric fields from device units to
      // working display units; every other field is copied unchanged.
      DataObject tgt = this;
      DataObject src = srcobj;

      // Types must match, because the source's links are used to set this object's properties.
      if (tgt.GetType() != src.GetType()) return;

      // Only direct-encoded fields whose property is float, uint or ushort are converted; bit,
      // date and string fields, and all other encodings, go through the plain copy in the else
      // branch.
      foreach (PFLink link in src.LocalPFLinks.Values)
      {
        PropertyInfo srcprop = link.Propinfo;
        object propvalue = srcprop.GetValue( src );

        // convert results as appropriate
        if (link.FieldDef.RegEncoding == RegisterEncoding.direct && 
            (srcprop.PropertyType == typeof( float ) || srcprop.PropertyType == typeof( float ) || srcprop.PropertyType == typeof( uint ) || srcprop.PropertyType == typeof( ushort )))
        {
          // convert and scale and offset here

          // ======================================
          // set target properties using source properties for all common property types
          BaseMeasurementCategory workingCategory = link.MeasurementCategory_Working;
          // A link with no working measurement category has nothing to convert to, so its raw
          // value is copied.
          if (workingCategory == null)
          {
            // no working category then just copy the value
            srcprop.SetValue( tgt, propvalue );
            continue;
          }

          try
          {

            // target conversion set
            UnitsSpec tspec = new UnitsSpec( link.MeasurementCategory_Device, link.RegisterUnits, link.RegisterDispUnits, UnitsSpecSource.DeviceUnits );
            // The conversion goes from a spec in device units to a spec in display units, both
            // built from the link's register units and display units.
            UnitsSpec cspec = new UnitsSpec( link.MeasurementCategory_Working, link.RegisterUnits, link.RegisterDispUnits, UnitsSpecSource.DisplayUnits );

            // The converted value is rounded per the display spec before it is stored. If either
            // step throws, the exception is logged and the raw device value is stored instead, so
            // the target property is always set.
            object cvtValue = MeasurementUnitsService.Convert(propvalue, tspec, cspec, "DEVICE TO DATAOBJ");

            // Round Calculation
            cvtValue = MeasurementUnitsService.Round(cvtValue, cspec);

            // set the value as the unit property arg
            srcprop.SetValue( tgt, cvtValue );
          }
          catch (Exception ex)
          {
              CodeSite.SendException( ex );
              srcprop.SetValue(tgt, propvalue);
          }


        }

        else srcprop.SetValue( tgt, propvalue );


      }// next link
    }// End:ConvertOutboundFromDevice


    // ConvertInboundToDevice
    // Description: Use for all fields in a DevObject to GrpRecordObject.GroupPropertyFields style copy
    //              Each property of the same type (see targetType variable match to dropdown types for Units sets
    //              shall be moved to the GroupPropertyFields style data object, with potential conversion from primary
    //              units working set for the target group record category

    public void ConvertInboundToDevice(DataObject dstobj)
    {
      // Reverse of ConvertOutboundFromDevice: reads this object's values and writes them into
      // dstobj, converting direct numeric fields from working display units back to device units.
      DataObject source = this;
      DataObject destination = dstobj;

      if (source.GetType() != destination.GetType()) return;

      // The destination's links are used, but since the types must match they describe the same
      // properties as this object's.
      foreach (PFLink link in destination.LocalPFLinks.Values)
      {
        PropertyInfo srcprop = link.Propinfo;
        object propvalue = srcprop.GetValue( source );

        // convert results as appropriate
        if (link.FieldDef.RegEncoding == RegisterEncoding.direct &&
            (srcprop.PropertyType == typeof( float ) || srcprop.PropertyType == typeof( float ) || srcprop.PropertyType == typeof( uint ) || srcprop.PropertyType == typeof( ushort )))
        {
          // convert and scale and offset here

          // ======================================
          // set target properties using source properties for all common property types
          BaseMeasurementCategory workingCategory = link.MeasurementCategory_Working;
          // With no working category the value goes across unchanged, as in the outbound
          // direction.
          if (workingCategory == null)
          {
            // no working category then just copy the value
            srcprop.SetValue( destination, propvalue );
            continue;
          }

          try
          {
            // target conversion set
            UnitsSpec cspec = new UnitsSpec( link.MeasurementCategory_Working, link.RegisterUnits, link.RegisterDispUnits, UnitsSpecSource.DisplayUnits );
            UnitsSpec tspec = new UnitsSpec( link.MeasurementCategory_Device, link.RegisterUnits, link.RegisterDispUnits, UnitsSpecSource.DeviceUnits );

            // The specs are swapped relative to the outbound path, display to device, and no
            // rounding step follows, so the device side receives the full converted value. On an
            // exception the raw value is stored after logging.
            object cvtValue = MeasurementUnitsService.Convert(propvalue, cspec, tspec, "DATAOBJ TO DEVICE" );

            // set the value as the unit property arg
            srcprop.SetValue( destination, cvtValue );
          }
          catch (Exception ex)
          {
              CodeSite.SendException( ex );
              srcprop.SetValue(destination, propvalue);
          }


        }

        else srcprop.SetValue( destination, propvalue );


      }// next link

    }// End:ConvertInboundToDevice


    /// =======================================================
    /// 
    /// String props output
    /// 
    /// =======================================================
    public List<string> GetAllPropertiesInfoList()
    {
        // Builds one text line per linked property for display. Unlike the debug logs, the lines
        // stay in Guid order rather than sorted by name.
        Type type = GetType();

        List<String> lines = new List<String>();

        // iterate thru all the property links
        foreach (PFLink link in LocalPFLinks.Values)
        {
            PropertyInfo p = link.Propinfo;
            FieldDefinition fielddef = link.FieldDef;
            // The value is padded to 20 characters inside its brackets and followed by the field's
            // register mnemonic; a null value prints as empty text.
            String txtrow = String.Format("{0,-25} {1,-30} {2,-50} [{3,-20}] {4}",
                            p.PropertyType, type.Name, p.Name, p.GetValue(this),fielddef.RegMnemonic);

            lines.Add(txtrow);

        }

        return lines;

    }// End:GetAllPropertiesInfoList

    #endregion


  }//END: Class

}//END: Namespace
