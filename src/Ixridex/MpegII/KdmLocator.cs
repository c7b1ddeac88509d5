/*
 * Finds key delivery messages by checking the root element of each file in a directory, either on
 * the local file system or on an FTP server. A file counts when its first element has the local
 * name DCinemaSecurityMessage, and the namespace is not checked. Files that cannot be opened or
 * parsed are skipped without notice, and both overloads return the matching locations in listing
 * order.
 */
using System;
using System.IO;
using System.Xml;

using System.Net;
using System.Collections;

namespace Ixridex.MpegII
{
    /// <summary>
    /// Summary description for KdmLocator.
    /// </summary>
    public class KdmLocator
    {
        public string[] Locate(string path)
        {
            ArrayList a = new ArrayList();
            
            DirectoryInfo d = new DirectoryInfo(path);            
            // GetFiles lists only top-level files, so subdirectories are not searched.
            foreach (FileInfo fi in d.GetFiles())
            {
                XmlTextReader reader = null;
                try
                {
                    reader = new XmlTextReader(@fi.FullName);
                    // With no resolver, DTDs and external entities named in a file are not fetched
                    // while it is read.
                    reader.XmlResolver = null;
                    while(reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.Depth == 0 && reader.LocalName == "DCinemaSecurityMessage")
                            {
                                a.Add(@fi.FullName);
                                break;
                            }
                            // Only the first element is examined. Once any element has been read
                            // the loop ends, whether it matched or not, so the rest of the file is
                            // never parsed.
                            break;
                        }                        
                    }//while
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }//end for

            return a.ToArray(typeof(string)) as string[];
        }

        public string[] Locate(string path, CredentialCache credentialCache)
        {
            ArrayList a = new ArrayList();            

            // The trailing slash lets each listed name be appended directly onto path to form its
            // URL.
            if (!path.EndsWith("/"))
            {
                path += "/";
            }

            FtpWebRequest request = WebRequest.Create(path) as FtpWebRequest;
            request.Credentials = credentialCache;
            // NLST returns bare entry names, one per line, which the loop below reads.
            request.Method = "NLST";

            // Failures from the listing request itself are not caught and reach the caller.
            FtpWebResponse response = request.GetResponse() as FtpWebResponse;

            StreamReader responseStream = new StreamReader(response.GetResponseStream());
            string name = null;
            while ((name = responseStream.ReadLine()) != null)
            {
                // Each entry is downloaded through a resolver that carries the same credentials as
                // the listing.
                XmlUrlResolver resolver = new XmlUrlResolver();
                resolver.Credentials = credentialCache;
                Stream s = null;
                XmlTextReader reader = null;
                try
                {
                    s = resolver.GetEntity(new Uri(path + name), null, typeof(Stream)) as Stream;
                    reader = new XmlTextReader(s);
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (reader.Depth == 0 && reader.LocalName == "DCinemaSecurityMessage")
                            {
                                // The recorded location is the full FTP URL, not the bare name.
                                a.Add(path+name);
                                break;
                            }
                            break;
                        }
                    }//while
                }
                catch(System.Exception)
                {
                    // An entry that cannot be opened or is not well-formed XML is skipped; the
                    // finally block still closes the reader and stream.
                    continue;
                }
                finally
                {
                    if(reader != null)
                    {
                        reader.Close();
                    }
                    if(s != null)
                    {
                        s.Close();
                    }
                }//end finally
            }//while

            if(response != null)
            {
                response.Close();
            }

            return a.ToArray(typeof(string)) as string[];
        }
    }//class
}//namespace
