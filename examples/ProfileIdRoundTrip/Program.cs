/*
 * Encodes a ProfileId built from the two arguments into memory, prints SizeOf next to the bytes
 * actually written, then decodes the stream and reports whether the result equals the input.
 */
using System;
using System.IO;
using Ixvera.IFace.Printqualitysettings;
using Ixvera.Proglibs.Ipc2;

// Round-trips the ProfileId given as arguments: the profile name, then its class (Input or Output).
ProfileId id = new ProfileId() { Name = args[0], ProfileClass = Enum.Parse<ProfileClass>(args[1]) };
ConnectionHandler ch = new ConnectionHandler();
InterfaceBrokers brokers = new InterfaceBrokers();
MemoryStream stream = new MemoryStream();

ProfileIdMarshaller.Encode(new BinaryWriter(stream), id, ch, brokers);
Console.WriteLine("SizeOf: " + ProfileIdMarshaller.SizeOf(id));
Console.WriteLine("Bytes written: " + stream.Length);

// Writing left the position at the end, so rewind before decoding.
stream.Position = 0;
ProfileId decoded = ProfileIdMarshaller.Decode(new BinaryReader(stream), ch, brokers);
Console.WriteLine("Decoded: " + decoded);
Console.WriteLine("Equals the original: " + (decoded == id));
