/*
 * Defines wire-backed field structs, each paired with a plain holder class, for a uint length,
 * uint, bool, int, ulong, a fixed 16-byte array and a value-less marker, plus static validators.
 * Reading runs Read → Decode → Bind → Initialize, which stores a position and reader in the
 * struct's storage. Accessors then take an offset from storage.abw(4) and read or overwrite at
 * that offset plus dhj_BTg5Q0TLYitD() through abv(); ByteArrayBlob instead indexes from
 * ByteArrayStorage directly. Writing runs the other way: a Create method calls zu, then the value
 * writer, then zs on the IWireWriter, and wraps zs's result in FieldResult. Validators chain
 * inspector checks with &&, so a later check runs only after the earlier ones pass.
 */
namespace com.teldevel.cps.rt
{
/// <summary>
/// Holds one uint exposed as Length. Reads and writes use the same QB8mZAIKC98zZ and Leh8ziid_jUCg
/// calls that UIntBlob uses for Value.
/// </summary>
public struct SizedBlob : IEncodedField
{  
  /// <summary>
  /// Stays at its default until Initialize assigns it, and every instance accessor goes through it,
  /// so bind the struct before reading or setting.
  /// </summary>
  private FieldStorage storage; 
  /// <summary>
  /// Allocates a fresh holder and copies the current length into it. The uint is copied, so later
  /// TrySetLength calls do not change the returned holder.
  /// </summary>
  public SizeValue ToSizeValue() { SizeValue value = new SizeValue(); WriteTo(value); return value; }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  /// <summary>
  /// This writes rather than reads. A non-null holder's number is passed to CreateWithLength; a
  /// null holder returns default(FieldResult&lt;SizedBlob&gt;) without touching the writer.
  /// </summary>
  public static FieldResult<SizedBlob> ReadFromSizeValue(IWireWriter writer, SizeValue value) { if (value == null) { return default(FieldResult<SizedBlob>); } return CreateWithLength(writer, value.Value()); }
  /// <summary>
  /// The position is the int that FtgYFInodVI2 returns at position za(), added to za() itself. For
  /// example, za() = 8 with 12 stored there binds at 20. The bound copy is returned, so use the
  /// result rather than the argument.
  /// </summary>
  public static SizedBlob Decode(IWireReader reader, SizedBlob blob) { return blob.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  /// <summary>
  /// Emits only the number through zt(0, length, 0). CreateWithLength wraps it with zu(1) before
  /// and zs after.
  /// </summary>
  public static void WriteLength(IWireWriter writer, uint length) { writer.zt(0, length, 0); }
  public void WriteTo(SizeValue value) { value.SetValue(Length()); }
  /// <summary>
  /// An offset of 0 from abw(4) means nothing is stored, and Length then reports 0, which cannot be
  /// told apart from a stored 0. Otherwise it reads at offset + dhj_BTg5Q0TLYitD(); offset 6 with
  /// base 100 reads at 106.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public uint Length() { int offset = storage.abw(4); if (offset == 0) { return 0; } return storage.abv().QB8mZAIKC98zZ(offset + storage.dhj_BTg5Q0TLYitD()); }
  /// <summary>
  /// The order is fixed: zu(1) first, then the length, then zs() inside CreateResult, whose return
  /// value becomes the FieldResult.
  /// </summary>
  public static FieldResult<SizedBlob> CreateWithLength(IWireWriter writer, uint length) { writer.zu(1); WriteLength(writer, length); return CreateResult(writer); }
  /// <summary>
  /// Performs only the zu(1) step, without a value or a zs call, so no FieldResult is produced.
  /// </summary>
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  public static SizedBlob Read(IWireReader reader) { return Decode(reader, default(SizedBlob)); }
  /// <summary>
  /// Replaces storage on this struct value only. Since the struct is a value type, other copies
  /// keep their old storage.
  /// </summary>
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  /// <summary>
  /// Overwrites in place only when abw(4) yields a nonzero offset. Otherwise it writes nothing and
  /// returns false, so a missing length cannot be added through this method.
  /// </summary>
  public bool TrySetLength(uint length) { int offset = storage.abw(4); if (offset != 0) { storage.abv().Leh8ziid_jUCg(offset + storage.dhj_BTg5Q0TLYitD(), length); return true; } else { return false; } }
  /// <summary>
  /// Returns this after Initialize, handing the caller a copy that carries the new storage.
  /// </summary>
  public SizedBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  /// <summary>
  /// Shared last step of every Create path: whatever zs() returns is wrapped without inspection.
  /// </summary>
  public static FieldResult<SizedBlob> CreateResult(IWireWriter writer) { return new FieldResult<SizedBlob>(writer.zs()); }
}
/// <summary>
/// Mutable holder that SizedBlob fills through WriteTo and reads back in ReadFromSizeValue. It
/// starts at 0.
/// </summary>
public class SizeValue
{
  private uint value;
  [System.Runtime.CompilerServices.SpecialName] public uint Value() { return value; }
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(uint newValue) { value = newValue; }
  public SizeValue() { SetValue(0); }
}
public static class FourByteValidator
{
  /// <summary>
  /// Runs three inspector checks in order and returns false at the first failure. The four-byte
  /// checks pass 4, 4 to abi, where the one-byte rules pass 1, 1 and EightByteCheck passes 8, 8.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 4, 4, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
public struct BoolBlob : IEncodedField
{  
  private FieldStorage storage; 
  /// <summary>
  /// Writes the flag through Ri7ttjpqS0JDv(0, value, false). CreateWithValue puts zu(1) before this
  /// and zs after.
  /// </summary>
  public static void WriteBool(IWireWriter writer, bool value) { writer.Ri7ttjpqS0JDv(0, value, false); }
  public BoolBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  /// <summary>
  /// Same position arithmetic as SizedBlob.Decode: the int read at za(), plus za().
  /// </summary>
  public static BoolBlob Decode(IWireReader reader, BoolBlob blob) { return blob.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  public static FieldResult<BoolBlob> CreateResult(IWireWriter writer) { return new FieldResult<BoolBlob>(writer.zs()); }
  public void WriteTo(BoolValue value) { value.SetValue(Value()); }
  /// <summary>
  /// Encodes true as byte 1 and false as byte 0. When abw(4) gives 0, nothing is written and the
  /// result is false.
  /// </summary>
  public bool TrySetValue(bool value) { int offset = storage.abw(4); if (offset != 0) { storage.abv().ETzT2heLV(offset + storage.dhj_BTg5Q0TLYitD(), (byte) (value ? 1 : 0)); return true; } else { return false; } }
  public static FieldResult<BoolBlob> CreateWithValue(IWireWriter writer, bool value) { writer.zu(1); WriteBool(writer, value); return CreateResult(writer); }
  /// <summary>
  /// Snapshot of the current flag; the holder does not track later TrySetValue calls.
  /// </summary>
  public BoolValue ToBoolValue() { BoolValue value = new BoolValue(); WriteTo(value); return value; }
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  /// <summary>
  /// Any nonzero byte reads as true, so a byte of 2 also reads true. An absent field (offset 0)
  /// reads as false, the same as a stored 0.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public bool Value() { int offset = storage.abw(4); if (offset == 0) { return false; } return storage.abv().PLwNKb_xC(offset + storage.dhj_BTg5Q0TLYitD()) != 0; }
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  public static BoolBlob Read(IWireReader reader) { return Decode(reader, default(BoolBlob)); }
  /// <summary>
  /// Writes, despite the name. Null yields a default FieldResult with no writer calls; otherwise
  /// the holder's flag goes through CreateWithValue.
  /// </summary>
  public static FieldResult<BoolBlob> ReadFromBoolValue(IWireWriter writer, BoolValue value) { if (value == null) { return default(FieldResult<BoolBlob>); } return CreateWithValue(writer, value.Value()); }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
}
/// <summary>
/// Mutable flag holder used by BoolBlob's conversion methods. It starts false.
/// </summary>
public class BoolValue
{
  private bool value;
  [System.Runtime.CompilerServices.SpecialName] public bool Value() { return value; }
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(bool newValue) { value = newValue; }
  public BoolValue() { SetValue(false); }
}
public static class OneByteValidator
{
  /// <summary>
  /// Same chain as FourByteValidator, but abi receives 1, 1 instead of 4, 4.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 1, 1, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
/// <summary>
/// Uint field with the same layout and calls as SizedBlob, under the Value and UIntValue names.
/// </summary>
public struct UIntBlob : IEncodedField
{  
  private FieldStorage storage; 
  public static FieldResult<UIntBlob> CreateResult(IWireWriter writer) { return new FieldResult<UIntBlob>(writer.zs()); }
  public static UIntBlob Read(IWireReader reader) { return Decode(reader, default(UIntBlob)); }
  public UIntBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  public UIntValue ToUIntValue() { UIntValue value = new UIntValue(); WriteTo(value); return value; }
  /// <summary>
  /// Emits only the uint via zt(0, value, 0); zu(1) and zs are left to CreateWithValue.
  /// </summary>
  public static void WriteValue(IWireWriter writer, uint value) { writer.zt(0, value, 0); }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  /// <summary>
  /// In-place overwrite through Leh8ziid_jUCg at offset + dhj_BTg5Q0TLYitD(). It returns false and
  /// writes nothing when the offset is 0.
  /// </summary>
  public bool TrySetValue(uint value) { int offset = storage.abw(4); if (offset != 0) { storage.abv().Leh8ziid_jUCg(offset + storage.dhj_BTg5Q0TLYitD(), value); return true; } else { return false; } }
  public void WriteTo(UIntValue value) { value.SetValue(Value()); }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  /// <summary>
  /// An absent field and a stored 0 both give 0. A present field is read at offset plus the
  /// dhj_BTg5Q0TLYitD() base.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public uint Value() { int offset = storage.abw(4); if (offset == 0) { return 0; } return storage.abv().QB8mZAIKC98zZ(offset + storage.dhj_BTg5Q0TLYitD()); }
  /// <summary>
  /// Calls zu(1), then WriteValue, then zs(); the FieldResult wraps zs's return.
  /// </summary>
  public static FieldResult<UIntBlob> CreateWithValue(IWireWriter writer, uint value) { writer.zu(1); WriteValue(writer, value); return CreateResult(writer); }
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  /// <summary>
  /// A null holder returns default(FieldResult&lt;UIntBlob&gt;) before any writer call, so nothing
  /// is emitted.
  /// </summary>
  public static FieldResult<UIntBlob> ReadFromUIntValue(IWireWriter writer, UIntValue value) { if (value == null) { return default(FieldResult<UIntBlob>); } return CreateWithValue(writer, value.Value()); }
  /// <summary>
  /// Binds at FtgYFInodVI2(za()) + za(). With za() = 4 and 16 stored there, the position is 20.
  /// </summary>
  public static UIntBlob Decode(IWireReader reader, UIntBlob blob) { return blob.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
}
public class UIntValue
{
  private uint value;
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(uint newValue) { value = newValue; }
  public UIntValue() { SetValue(0); }
  [System.Runtime.CompilerServices.SpecialName] public uint Value() { return value; }
}
public static class FourByteCheck
{
  /// <summary>
  /// Identical to FourByteValidator: aay, then abi with 4, 4, then in40EsQvLDphLNosXfJL, stopping
  /// at the first false.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 4, 4, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
/// <summary>
/// Uint field matching UIntBlob member for member, but converting to and from UIntHolder.
/// </summary>
public struct UIntRecord : IEncodedField
{  
  private FieldStorage storage; 
  /// <summary>
  /// abw(4) returning 0 short-circuits to 0. Otherwise QB8mZAIKC98zZ reads at the stored offset
  /// plus dhj_BTg5Q0TLYitD().
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public uint Value() { int offset = storage.abw(4); if (offset == 0) { return 0; } return storage.abv().QB8mZAIKC98zZ(offset + storage.dhj_BTg5Q0TLYitD()); }
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  /// <summary>
  /// Null holder gives a default result with no output; otherwise the holder's value is written
  /// through CreateWithValue.
  /// </summary>
  public static FieldResult<UIntRecord> ReadFromUIntHolder(IWireWriter writer, UIntHolder holder) { if (holder == null) { return default(FieldResult<UIntRecord>); } return CreateWithValue(writer, holder.Value()); }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  public static void WriteValue(IWireWriter writer, uint value) { writer.zt(0, value, 0); }
  /// <summary>
  /// Succeeds only for a field already present, meaning abw(4) is nonzero. A false return means the
  /// stored bytes are unchanged.
  /// </summary>
  public bool TrySetValue(uint value) { int offset = storage.abw(4); if (offset != 0) { storage.abv().Leh8ziid_jUCg(offset + storage.dhj_BTg5Q0TLYitD(), value); return true; } else { return false; } }
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  public static FieldResult<UIntRecord> CreateResult(IWireWriter writer) { return new FieldResult<UIntRecord>(writer.zs()); }
  public void WriteTo(UIntHolder holder) { holder.SetValue(Value()); }
  /// <summary>
  /// The returned struct is the bound one; the record passed in stays unbound in the caller.
  /// </summary>
  public static UIntRecord Decode(IWireReader reader, UIntRecord record) { return record.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  public UIntRecord Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  public static FieldResult<UIntRecord> CreateWithValue(IWireWriter writer, uint value) { writer.zu(1); WriteValue(writer, value); return CreateResult(writer); }
  public static UIntRecord Read(IWireReader reader) { return Decode(reader, default(UIntRecord)); }
  /// <summary>
  /// Copies the uint into a new UIntHolder, so the holder and the record change independently
  /// afterwards.
  /// </summary>
  public UIntHolder ToUIntHolder() { UIntHolder holder = new UIntHolder(); WriteTo(holder); return holder; }
}
public class UIntHolder
{
  private uint value;
  [System.Runtime.CompilerServices.SpecialName] public uint Value() { return value; }
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(uint newValue) { value = newValue; }
  public UIntHolder() { SetValue(0); }
}
public static class FourByteGuard
{
  /// <summary>
  /// Same three checks and the same 4, 4 arguments to abi as the other four-byte validators.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 4, 4, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
/// <summary>
/// Marker field that carries no value: WriteTo leaves its holder unchanged, and no accessor reads
/// storage.
/// </summary>
public struct EmptyBlob : IEncodedField
{  
  private FieldStorage storage; 
  public static EmptyBlob Decode(IWireReader reader, EmptyBlob blob) { return blob.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  public static EmptyBlob Read(IWireReader reader) { return Decode(reader, default(EmptyBlob)); }
  /// <summary>
  /// Nothing is copied, because EmptyValue has no state.
  /// </summary>
  public void WriteTo(EmptyValue value) { }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  public EmptyValue ToEmptyValue() { EmptyValue value = new EmptyValue(); WriteTo(value); return value; }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  public static FieldResult<EmptyBlob> CreateResult(IWireWriter writer) { return new FieldResult<EmptyBlob>(writer.zs()); }
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  /// <summary>
  /// Calls zu(0), where every other struct's WriteNull and Create path calls zu(1).
  /// </summary>
  public static void WriteNull(IWireWriter writer) { writer.zu(0); }
  /// <summary>
  /// A non-null holder emits zu(0) and then zs(), wrapped in a FieldResult. Null returns the
  /// default result without writing.
  /// </summary>
  public static FieldResult<EmptyBlob> CreateFromValue(IWireWriter writer, EmptyValue value) { if (value == null) { return default(FieldResult<EmptyBlob>); } WriteNull(writer); return CreateResult(writer); }
  public EmptyBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
}
public class EmptyValue
{
  public EmptyValue() { }
}
public static class PresenceValidator
{
  /// <summary>
  /// Checks only aay and in40EsQvLDphLNosXfJL. It has no abi size step, unlike every other
  /// validator here.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.in40EsQvLDphLNosXfJL(position); }
}
/// <summary>
/// Signed int field. It reads with FtgYFInodVI2, the same call each Decode uses to fetch its
/// relative position.
/// </summary>
public struct IntBlob : IEncodedField
{  
  private FieldStorage storage; 
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  public static FieldResult<IntBlob> CreateWithValue(IWireWriter writer, int value) { writer.zu(1); WriteValue(writer, value); return CreateResult(writer); }
  public static FieldResult<IntBlob> CreateResult(IWireWriter writer) { return new FieldResult<IntBlob>(writer.zs()); }
  public static IntBlob Read(IWireReader reader) { return Decode(reader, default(IntBlob)); }
  /// <summary>
  /// Offset 0 from abw(4) gives 0. Otherwise the int is read at offset + dhj_BTg5Q0TLYitD(), so
  /// negative values round-trip as stored.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public int Value() { int offset = storage.abw(4); if (offset == 0) { return 0; } return storage.abv().FtgYFInodVI2(offset + storage.dhj_BTg5Q0TLYitD()); }
  /// <summary>
  /// Writes through g977489NV5Hs only when the field exists; otherwise it returns false with no
  /// write.
  /// </summary>
  public bool TrySetValue(int value) { int offset = storage.abw(4); if (offset != 0) { storage.abv().g977489NV5Hs(offset + storage.dhj_BTg5Q0TLYitD(), value); return true; } else { return false; } }
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  public void WriteTo(IntValue value) { value.SetValue(Value()); }
  public static IntBlob Decode(IWireReader reader, IntBlob blob) { return blob.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  /// <summary>
  /// Null returns default(FieldResult&lt;IntBlob&gt;) with no writer calls; otherwise zu(1), the
  /// int, then zs.
  /// </summary>
  public static FieldResult<IntBlob> ReadFromIntValue(IWireWriter writer, IntValue value) { if (value == null) { return default(FieldResult<IntBlob>); } return CreateWithValue(writer, value.Value()); }
  public IntBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  /// <summary>
  /// Uses QeTf3BiaQfQ1(0, value, 0), the signed counterpart to the uint zt call.
  /// </summary>
  public static void WriteValue(IWireWriter writer, int value) { writer.QeTf3BiaQfQ1(0, value, 0); }
  public IntValue ToIntValue() { IntValue value = new IntValue(); WriteTo(value); return value; }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
}
public class IntValue
{
  private int value;
  public IntValue() { SetValue(0); }
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(int newValue) { value = newValue; }
  [System.Runtime.CompilerServices.SpecialName] public int Value() { return value; }
}
public static class FourByteRule
{
  /// <summary>
  /// abi gets 4, 4, the same as the uint validators; the three checks run in order and stop at the
  /// first false.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 4, 4, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
/// <summary>
/// Fixed 16-byte field. Bytes are addressed straight from E8sNzT4zsYN9yxEj() plus an index, with no
/// abw offset lookup or absence check.
/// </summary>
public struct ByteArrayBlob : IEncodedField
{  
  private ByteArrayStorage storage; 
  /// <summary>
  /// The index is added to E8sNzT4zsYN9yxEj() with no range check here. The conversion methods use
  /// only 0 to 15.
  /// </summary>
  public void WriteByte(int index, byte value) { storage.abn().ETzT2heLV(storage.E8sNzT4zsYN9yxEj() + index, value); }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abn(); }
  public byte ReadByte(int index) { return storage.abn().PLwNKb_xC(storage.E8sNzT4zsYN9yxEj() + index); }
  /// <summary>
  /// Replaces the holder's array with a new 16-byte one, then fills it from indexes 0 to 15. An
  /// array the holder had before is left untouched.
  /// </summary>
  public void WriteTo(ByteArrayValue value) { value.SetBytes(new byte[16]); for (int index = 0; index < 16; index++) { value.Bytes()[index] = ReadByte(index); } }
  /// <summary>
  /// A null holder returns a default result with nothing written; otherwise its array is passed on
  /// as is.
  /// </summary>
  public static FieldResult<ByteArrayBlob> CreateWithBytes(IWireWriter writer, ByteArrayValue value) { if (value == null) { return default(FieldResult<ByteArrayBlob>); } byte[] bytes = value.Bytes(); return CreateFromBytes(writer, bytes); }
  public void Initialize(int position, IWireReader reader) { storage = new ByteArrayStorage(position, reader); }
  /// <summary>
  /// Calls WWZ5ABuC61(1, 16), then emits bytes from last to first: bytes[15] goes first and
  /// bytes[0] last. The array must hold at least 16 entries, or indexing throws
  /// IndexOutOfRangeException.
  /// </summary>
  public static FieldResult<ByteArrayBlob> CreateFromBytes(IWireWriter writer, byte[] bytes) { writer.WWZ5ABuC61(1, 16); for (int index = 16; index > 0; index--) { writer.T41BaedzeLAQm(bytes[index - 1]); } return new FieldResult<ByteArrayBlob>(writer.J7PGQtQpYbgVOpir()); }
  public ByteArrayValue ToByteArrayValue() { ByteArrayValue value = new ByteArrayValue(); WriteTo(value); return value; }
  /// <summary>
  /// There is no Decode here, so the caller must supply the position directly.
  /// </summary>
  public ByteArrayBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
}
public class ByteArrayValue
{
  private byte[] bytes;
  /// <summary>
  /// Starts with 16 zero bytes, the length both ByteArrayBlob conversions expect.
  /// </summary>
  public ByteArrayValue() { SetBytes(new byte[16]); }
  /// <summary>
  /// Stores the reference, not a copy, so later edits to the passed array show through Bytes().
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public void SetBytes(byte[] newBytes) { bytes = newBytes; }
  [System.Runtime.CompilerServices.SpecialName] public byte[] Bytes() { return bytes; }
}
/// <summary>
/// Ulong field following the uint pattern, with yl and yn for access and aae for output.
/// </summary>
public struct ULongBlob : IEncodedField
{  
  private FieldStorage storage; 
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  public static FieldResult<ULongBlob> CreateWithValue(IWireWriter writer, ulong value) { writer.zu(1); WriteValue(writer, value); return CreateResult(writer); }
  public static FieldResult<ULongBlob> CreateResult(IWireWriter writer) { return new FieldResult<ULongBlob>(writer.zs()); }
  public ULongValue ToULongValue() { ULongValue value = new ULongValue(); WriteTo(value); return value; }
  public static FieldResult<ULongBlob> ReadFromULongValue(IWireWriter writer, ULongValue value) { if (value == null) { return default(FieldResult<ULongBlob>); } return CreateWithValue(writer, value.Value()); }
  /// <summary>
  /// yn overwrites at offset + dhj_BTg5Q0TLYitD() only for a nonzero offset; otherwise it returns
  /// false and writes nothing.
  /// </summary>
  public bool TrySetValue(ulong value) { int offset = storage.abw(4); if (offset != 0) { storage.abv().yn(offset + storage.dhj_BTg5Q0TLYitD(), value); return true; } else { return false; } }
  /// <summary>
  /// An absent field reads as 0, like a stored 0. A present one is read through yl.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public ulong Value() { int offset = storage.abw(4); if (offset == 0) { return 0; } return storage.abv().yl(offset + storage.dhj_BTg5Q0TLYitD()); }
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  public static ULongBlob Read(IWireReader reader) { return Decode(reader, default(ULongBlob)); }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  public ULongBlob Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  /// <summary>
  /// aae(0, value, 0) emits only the value; zu(1) and zs come from CreateWithValue.
  /// </summary>
  public static void WriteValue(IWireWriter writer, ulong value) { writer.aae(0, value, 0); }
  public static ULongBlob Decode(IWireReader reader, ULongBlob blob) { return blob.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  public void WriteTo(ULongValue value) { value.SetValue(Value()); }
}
public class ULongValue
{
  private ulong value;
  public ULongValue() { SetValue(0); }
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(ulong newValue) { value = newValue; }
  [System.Runtime.CompilerServices.SpecialName] public ulong Value() { return value; }
}
public static class EightByteCheck
{
  /// <summary>
  /// abi receives 8, 8. The chain stops at the first false, so abi is never called when aay fails.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 8, 8, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
/// <summary>
/// Bool field identical to BoolBlob in layout and calls, converting to and from BoolHolder.
/// </summary>
public struct BoolRecord : IEncodedField
{  
  private FieldStorage storage; 
  /// <summary>
  /// Null holder gives default(FieldResult&lt;BoolRecord&gt;) with no output; otherwise zu(1), the
  /// flag, then zs.
  /// </summary>
  public static FieldResult<BoolRecord> ReadFromBoolHolder(IWireWriter writer, BoolHolder holder) { if (holder == null) { return default(FieldResult<BoolRecord>); } return CreateWithValue(writer, holder.Value()); }
  public static FieldResult<BoolRecord> CreateResult(IWireWriter writer) { return new FieldResult<BoolRecord>(writer.zs()); }
  public void Initialize(int position, IWireReader reader) { storage = new FieldStorage(position, reader); }
  public static void EnsureInitialized() { ThrowHelper.aah() ; }
  public static BoolRecord Decode(IWireReader reader, BoolRecord record) { return record.Bind(reader.FtgYFInodVI2(reader.za()) + reader.za(), reader); }
  /// <summary>
  /// Any nonzero stored byte is true; an absent field (offset 0) is false.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName] public bool Value() { int offset = storage.abw(4); if (offset == 0) { return false; } return storage.abv().PLwNKb_xC(offset + storage.dhj_BTg5Q0TLYitD()) != 0; }
  /// <summary>
  /// Writes byte 1 for true and 0 for false. It returns false without writing when abw(4) reports
  /// no offset.
  /// </summary>
  public bool TrySetValue(bool value) { int offset = storage.abw(4); if (offset != 0) { storage.abv().ETzT2heLV(offset + storage.dhj_BTg5Q0TLYitD(), (byte) (value ? 1 : 0)); return true; } else { return false; } }
  public void WriteTo(BoolHolder holder) { holder.SetValue(Value()); }
  public static BoolRecord Read(IWireReader reader) { return Decode(reader, default(BoolRecord)); }
  public static FieldResult<BoolRecord> CreateWithValue(IWireWriter writer, bool value) { writer.zu(1); WriteBool(writer, value); return CreateResult(writer); }
  public static void WriteBool(IWireWriter writer, bool value) { writer.Ri7ttjpqS0JDv(0, value, false); }
  [System.Runtime.CompilerServices.SpecialName] public IWireReader Source() { return storage.abv(); }
  public BoolRecord Bind(int position, IWireReader reader) { Initialize(position, reader); return this; }
  public static void WriteNull(IWireWriter writer) { writer.zu(1); }
  /// <summary>
  /// Copies the flag into a new holder, which is unaffected by later TrySetValue calls.
  /// </summary>
  public BoolHolder ToBoolHolder() { BoolHolder holder = new BoolHolder(); WriteTo(holder); return holder; }
}
public class BoolHolder
{
  private bool value;
  public BoolHolder() { SetValue(false); }
  [System.Runtime.CompilerServices.SpecialName] public bool Value() { return value; }
  [System.Runtime.CompilerServices.SpecialName] public void SetValue(bool newValue) { value = newValue; }
}
public static class OneByteRule
{
  /// <summary>
  /// Same as OneByteValidator: aay, abi with 1, 1, then in40EsQvLDphLNosXfJL.
  /// </summary>
  public static bool IsValid(IFieldInspector inspector, uint position) { return inspector.aay(position) && inspector.abi(position, 4, 1, 1, false) && inspector.in40EsQvLDphLNosXfJL(position); }
}
}
