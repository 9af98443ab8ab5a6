/*
 * Carries a role's profile in ten slots: id, name, sex, force, vip_type, label_id, level, league
 * id, league name and career. The constructor sets m_field_size to 10, builds the slot list and
 * resets it, so a new instance starts with zeros and empty strings. Serialize copies each field
 * into the slot with the same index before serialize_stream, and Deserialize resets, calls
 * unserialize_stream and copies each slot back. Dispose gives the object back to ProtoFactory
 * under the name "ProtoRoleInfo".
 */
namespace Proto{
public class ProtoRoleInfo:ProtoMessage , System.IDisposable, IObjectInPool
{
public void reset()
{
    ProtoField var_field;
    // Slots 0 and 7, role_id and league_id, are 64-bit; slots 1 and 8 are strings; the rest are
    // int32.
    var_field = m_field_list[0];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.role_id = 0;
    var_field = m_field_list[1];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.role_name = string.Empty;
    var_field = m_field_list[2];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_sex = 0;
    var_field = m_field_list[3];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_force = 0;
    var_field = m_field_list[4];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.vip_type = 0;
    var_field = m_field_list[5];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.label_id = 0;
    var_field = m_field_list[6];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_level = 0;
    var_field = m_field_list[7];
    var_field.field_type = 2;
    var_field.int64_value = 0;
    this.league_id = 0;
    var_field = m_field_list[8];
    var_field.field_type = 7;
    var_field.string_value = string.Empty;
    this.league_name = string.Empty;
    var_field = m_field_list[9];
    var_field.field_type = 1;
    var_field.int32_value = 0;
    this.role_career = 0;
}
public void Dispose()
{
    ProtoFactory.Instance().recycle_instance<ProtoRoleInfo>("ProtoRoleInfo",this);
}
public ProtoRoleInfo()
{
    // Ten is one more than the highest slot, 9, which role_career uses, so adding a field means
    // raising this number too.
    m_field_size = 10;
    init_fields();
    reset();
}
public override void Serialize(ProtoWriterStream stream)
{
    m_field_list[0].int64_value = this.role_id;
    m_field_list[1].string_value = this.role_name;
    m_field_list[2].int32_value = this.role_sex;
    m_field_list[3].int32_value = this.role_force;
    m_field_list[4].int32_value = this.vip_type;
    m_field_list[5].int32_value = this.label_id;
    m_field_list[6].int32_value = this.role_level;
    // league_id and league_name sit in separate slots, 7 and 8, and are written independently,
    // with nothing here keeping them consistent.
    m_field_list[7].int64_value = this.league_id;
    m_field_list[8].string_value = this.league_name;
    m_field_list[9].int32_value = this.role_career;
    serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
    // Resetting first means the slots hold zero values before unserialize_stream writes them.
    reset();
    unserialize_stream(stream);
    {
    ProtoField var_field = null;
    var_field = m_field_list[0];
    this.role_id = var_field.int64_value;
    var_field = m_field_list[1];
    this.role_name = var_field.string_value;
    var_field = m_field_list[2];
    this.role_sex = var_field.int32_value;
    var_field = m_field_list[3];
    this.role_force = var_field.int32_value;
    var_field = m_field_list[4];
    this.vip_type = var_field.int32_value;
    var_field = m_field_list[5];
    this.label_id = var_field.int32_value;
    var_field = m_field_list[6];
    this.role_level = var_field.int32_value;
    var_field = m_field_list[7];
    this.league_id = var_field.int64_value;
    var_field = m_field_list[8];
    this.league_name = var_field.string_value;
    var_field = m_field_list[9];
    this.role_career = var_field.int32_value;
    }
}
public long role_id ;
public string role_name = string.Empty;
public int role_sex ;
public int role_force ;
public int vip_type ;
public int label_id ;
public int role_level ;
public long league_id ;
public string league_name = string.Empty;
public int role_career ;
};
}
