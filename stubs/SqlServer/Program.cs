// Stand-in for SQL Server, so that AlumnosSeguroFacultativo runs and is tested on machines without
// one. It is not SQL Server: it speaks the server side of TDS 7.4 only as far as the program's
// SqlClient uses it (PRELOGIN without encryption, LOGIN7 with any login, SQL batches), and hands
// every batch, rewritten from the T-SQL that the program uses, to PostgreSQL.
//
// Settings (environment): SQLSERVER_PORT, the port on 127.0.0.1 (1433); SQLSERVER_POSTGRES, the
// Npgsql connection string of the PostgreSQL database that holds the data.
// Arguments: .sql files (batches separated by GO lines) run on start, before it listens.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

int port = int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
string postgres = Environment.GetEnvironmentVariable("SQLSERVER_POSTGRES")
    ?? "Host=127.0.0.1;Username=registro;Password=registro;Database=seguro_facultativo";
// The program's UPDATE names Alumnos without its schema.
await using NpgsqlDataSource dataSource = NpgsqlDataSource.Create(postgres + ";Search Path=dbo");

// What T-SQL has and PostgreSQL lacks, with T-SQL's results.
const string Funciones = """
    CREATE SCHEMA IF NOT EXISTS dbo;
    CREATE OR REPLACE FUNCTION dbo.getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT localtimestamp';
    CREATE OR REPLACE FUNCTION dbo.space(n int) RETURNS text LANGUAGE sql AS $$SELECT repeat(' ', n)$$;
    CREATE OR REPLACE FUNCTION dbo.isnull(a anyelement, b anyelement) RETURNS anyelement LANGUAGE sql AS 'SELECT coalesce(a, b)';
    CREATE OR REPLACE FUNCTION dbo.str(x numeric, n int) RETURNS text LANGUAGE sql
        AS $$SELECT CASE WHEN length(round(x)::text) > n THEN repeat('*', n) ELSE lpad(round(x)::text, n) END$$;
    CREATE OR REPLACE FUNCTION dbo.str(x text, n int) RETURNS text LANGUAGE sql AS 'SELECT dbo.str(x::numeric, n)';
    DO $$BEGIN
        CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
    EXCEPTION WHEN duplicate_function THEN NULL;
    END$$;
    """;

await using (NpgsqlConnection pg = await dataSource.OpenConnectionAsync())
{
    await new NpgsqlCommand(Funciones, pg).ExecuteNonQueryAsync();
    foreach (string archivo in args)
        foreach (string lote in Regex.Split(File.ReadAllText(archivo), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            if (lote.Trim().Length > 0)
                await new NpgsqlCommand(AComoPostgres(lote), pg).ExecuteNonQueryAsync();
}

TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
while (true)
{
    TcpClient cliente = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Atiende(cliente));
}

// The T-SQL of the program, as PostgreSQL reads it.
static string AComoPostgres(string tsql)
{
    string sql = Regex.Replace(tsql, @"\[([^\]]*)\]", "\"$1\"");
    sql = Regex.Replace(sql, @"CONVERT\s*\(\s*VARCHAR\s*,", "text(", RegexOptions.IgnoreCase);
    return Regex.Replace(sql, @"DATEPART\s*\(\s*(DD|MM|YYYY)\s*,", m =>
        "date_part('" + m.Groups[1].Value.ToUpperInvariant() switch { "DD" => "day", "MM" => "month", _ => "year" } + "',",
        RegexOptions.IgnoreCase);
}

async Task Atiende(TcpClient cliente)
{
    using (cliente)
    await using (NpgsqlConnection pg = dataSource.CreateConnection())
    {
        NetworkStream red = cliente.GetStream();
        try
        {
            while (true)
            {
                (byte tipo, byte[] mensaje) = await LeeMensaje(red);
                if (mensaje == null) return;
                byte[] respuesta = tipo switch
                {
                    0x12 => RespuestaPrelogin(),
                    0x10 => RespuestaLogin(),
                    // A SQL batch: ALL_HEADERS, which begins with its own length, then the text.
                    0x01 => await EjecutaLote(pg, Encoding.Unicode.GetString(mensaje.AsSpan(BitConverter.ToInt32(mensaje, 0)))),
                    _ => null
                };
                if (respuesta == null) return;
                await EnviaMensaje(red, respuesta);
            }
        }
        catch (IOException)
        {
        }
    }
}

// A message is one or more packets; the last one has the end-of-message bit in its status.
static async Task<(byte, byte[])> LeeMensaje(NetworkStream red)
{
    MemoryStream mensaje = new MemoryStream();
    byte[] encabezado = new byte[8];
    while (true)
    {
        if (!await LeeTodo(red, encabezado)) return (0, null);
        byte[] datos = new byte[(encabezado[2] << 8 | encabezado[3]) - 8];
        if (!await LeeTodo(red, datos)) return (0, null);
        mensaje.Write(datos);
        if ((encabezado[1] & 0x01) != 0) return (encabezado[0], mensaje.ToArray());
    }
}

static async Task<bool> LeeTodo(NetworkStream red, byte[] bytes)
{
    try
    {
        await red.ReadExactlyAsync(bytes);
        return true;
    }
    catch (EndOfStreamException)
    {
        return false;
    }
}

// Replies travel as tabular-result packets no larger than the 4096 bytes that every client takes.
static async Task EnviaMensaje(NetworkStream red, byte[] mensaje)
{
    byte paquete = 0;
    int inicio = 0;
    bool ultimo;
    do
    {
        int largo = Math.Min(4088, mensaje.Length - inicio);
        ultimo = inicio + largo == mensaje.Length;
        byte[] encabezado = { 0x04, (byte)(ultimo ? 0x01 : 0x00), (byte)((largo + 8) >> 8), (byte)(largo + 8), 0, 0, ++paquete, 0 };
        await red.WriteAsync(encabezado);
        await red.WriteAsync(mensaje.AsMemory(inicio, largo));
        inicio += largo;
    } while (!ultimo);
}

// Options VERSION, ENCRYPTION (not supported, so no TLS), INSTOPT (instance fine) and MARS (off).
static byte[] RespuestaPrelogin() => new byte[]
{
    0x00, 0, 21, 0, 6,
    0x01, 0, 27, 0, 1,
    0x02, 0, 28, 0, 1,
    0x04, 0, 29, 0, 1,
    0xFF,
    15, 0, 0x07, 0xD0, 0, 0,
    0x02,
    0x00,
    0x00
};

static byte[] RespuestaLogin()
{
    MemoryStream tokens = new MemoryStream();
    BinaryWriter w = new BinaryWriter(tokens);
    // ENVCHANGE: the database.
    const string baseDatos = "SeguroFacultativo";
    w.Write((byte)0xE3);
    w.Write((ushort)(3 + 2 * baseDatos.Length));
    w.Write((byte)1);
    EscribeBVarchar(w, baseDatos);
    EscribeBVarchar(w, "");
    // LOGINACK: SQL interface, TDS 7.4, program name and version 15.0.2000.
    const string programa = "SQL Server stand-in";
    w.Write((byte)0xAD);
    w.Write((ushort)(10 + 2 * programa.Length));
    w.Write((byte)1);
    w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
    EscribeBVarchar(w, programa);
    w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
    EscribeDone(w, 0, 0);
    return tokens.ToArray();
}

// Each result set goes as COLMETADATA, ROWs and DONE, with every value as NVARCHAR text; a
// statement without one goes as DONE with its row count; a failure as ERROR and DONE.
async Task<byte[]> EjecutaLote(NpgsqlConnection pg, string tsql)
{
    MemoryStream tokens = new MemoryStream();
    BinaryWriter w = new BinaryWriter(tokens);
    try
    {
        if (pg.State != System.Data.ConnectionState.Open) await pg.OpenAsync();
        await using NpgsqlCommand comando = new NpgsqlCommand(AComoPostgres(tsql), pg);
        await using NpgsqlDataReader lector = await comando.ExecuteReaderAsync();
        bool otro;
        do
        {
            long filas = 0;
            if (lector.FieldCount > 0)
            {
                w.Write((byte)0x81);
                w.Write((ushort)lector.FieldCount);
                for (int i = 0; i < lector.FieldCount; i++)
                {
                    w.Write(0);
                    w.Write((ushort)0x0001);
                    // NVARCHAR(4000), collation SQL_Latin1_General_CP1_CI_AS.
                    w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                    EscribeBVarchar(w, lector.GetName(i));
                }
                while (await lector.ReadAsync())
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < lector.FieldCount; i++)
                    {
                        if (lector.IsDBNull(i))
                        {
                            w.Write((ushort)0xFFFF);
                            continue;
                        }
                        byte[] valor = Encoding.Unicode.GetBytes(Convert.ToString(lector.GetValue(i), CultureInfo.InvariantCulture));
                        w.Write((ushort)valor.Length);
                        w.Write(valor);
                    }
                    filas++;
                }
            }
            else
            {
                filas = Math.Max(lector.RecordsAffected, 0);
            }
            otro = await lector.NextResultAsync();
            EscribeDone(w, (ushort)(0x10 | (otro ? 0x01 : 0)), filas);
        } while (otro);
    }
    catch (NpgsqlException e)
    {
        tokens.SetLength(0);
        byte[] texto = Encoding.Unicode.GetBytes(e.Message);
        const string servidor = "stand-in";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + texto.Length + 1 + 2 * servidor.Length + 1 + 4));
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)(texto.Length / 2));
        w.Write(texto);
        EscribeBVarchar(w, servidor);
        EscribeBVarchar(w, "");
        w.Write(1);
        EscribeDone(w, 0x02, 0);
    }
    return tokens.ToArray();
}

static void EscribeBVarchar(BinaryWriter w, string texto)
{
    w.Write((byte)texto.Length);
    w.Write(Encoding.Unicode.GetBytes(texto));
}

static void EscribeDone(BinaryWriter w, ushort estado, long filas)
{
    w.Write((byte)0xFD);
    w.Write(estado);
    w.Write((ushort)0);
    w.Write(filas);
}
